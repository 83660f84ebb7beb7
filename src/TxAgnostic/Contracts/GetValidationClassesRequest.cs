/*
 * Wrapped request for validation classes filtered by a list of tags, with a language and a request
 * token. Paging is optional through the nullable PageIndex and PageSize.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetValidationClassesRequest
  {
    [MessageBodyMemberAttribute]
    public int? PageIndex { get; set; }

    [MessageBodyMemberAttribute]
    public int? PageSize { get; set; }

    [MessageBodyMemberAttribute]
    public List<string> ValidationClassTags { get; set; }

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

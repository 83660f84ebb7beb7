/*
 * Wrapped request for all validation classes, with a token, a language and paging. PageIndex and
 * PageSize are nullable, so either may carry no value.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetAllValidationClassesRequest
  {
    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }

    [MessageBodyMemberAttribute]
    public int? PageIndex { get; set; }

    [MessageBodyMemberAttribute]
    public int? PageSize { get; set; }

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }
  }
}

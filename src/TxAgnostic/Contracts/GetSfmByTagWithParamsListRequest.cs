/*
 * Wrapped request naming an SFM by Tag with a list of parameter strings. ParamsList may hold zero
 * or more values, or be null; language and token are also sent.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetSfmByTagWithParamsListRequest
  {
    [MessageBodyMemberAttribute]
    public string Tag;

    [MessageBodyMemberAttribute]
    public List<string> ParamsList;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

/*
 * Wrapped request for one SFM looked up by Tag, with a language code and a request token.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetSfmByTagRequest
  {
    [MessageBodyMemberAttribute]
    public string Tag;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

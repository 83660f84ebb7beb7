/*
 * Wrapped request for one minor record by Id, with a language code and a request token.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetMinorByIdRequest
  {
    [MessageBodyMemberAttribute]
    public int Id;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

/*
 * Wrapped request for one validation class by Id, with a language code and a request token.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetValidationClassByIdRequest
  {
    [MessageBodyMemberAttribute]
    public int Id { get; set; }

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

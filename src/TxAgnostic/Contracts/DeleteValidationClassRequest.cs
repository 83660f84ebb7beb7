/*
 * Wrapped request identifying a validation class by Id for deletion; alphabetical order puts Id
 * before RequestToken.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class DeleteValidationClassRequest
  {
    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }

    [MessageBodyMemberAttribute]
    public int Id { get; set; }
  }
}

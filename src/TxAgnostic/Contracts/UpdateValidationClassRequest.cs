/*
 * Wrapped request carrying an updated validation-class record; RequestToken sorts before
 * ValidationClass on the wire.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class UpdateValidationClassRequest
  {
    [MessageBodyMemberAttribute]
    public ValidationClassesDto ValidationClass;

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

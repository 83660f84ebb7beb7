/*
 * Wrapped request carrying one validation-class record and a RequestToken; both use the default
 * order, so RequestToken precedes ValidationClass on the wire.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class CreateValidationClassRequest
  {
    [MessageBodyMemberAttribute]
    public ValidationClassesDto ValidationClass;

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

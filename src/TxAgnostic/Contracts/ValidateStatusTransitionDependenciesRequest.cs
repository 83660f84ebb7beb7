/*
 * Wrapped request for checking a status transition's dependencies on one object. It sends
 * SrStatus, SrFulfilmentStatus and the ObjectConstantFrom and ObjectConstantTo pair, all strings
 * in the default alphabetical order.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class ValidateStatusTransitionDependenciesRequest
  {

    [MessageBodyMemberAttribute]
    public string ObjectTag { get; set; }

    [MessageBodyMemberAttribute]
    public string SrStatus { get; set; }

    [MessageBodyMemberAttribute]
    public string SrFulfilmentStatus { get; set; }

    [MessageBodyMemberAttribute]
    public string ObjectConstantFrom { get; set; }

    [MessageBodyMemberAttribute]
    public string ObjectConstantTo { get; set; }
  }
}

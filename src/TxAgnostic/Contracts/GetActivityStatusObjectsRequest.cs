/*
 * Wrapped request whose only body member is an ActivityTag string.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetActivityStatusObjectsRequest
  {
    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }
  }
}

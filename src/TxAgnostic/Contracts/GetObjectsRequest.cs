/*
 * Wrapped request whose only body member is the Context string.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetObjectsRequest
  {
    [MessageBodyMemberAttribute]
    public string Context { get; set; }
  }
}

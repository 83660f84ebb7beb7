/*
 * Wrapped request with a Context string and a nullable ObjectId, which may be sent without a
 * value.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetTxStatusesRequest
  {
    [MessageBodyMemberAttribute]
    public int? ObjectId;

    [MessageBodyMemberAttribute]
    public string Context { get; set; }
  }
}

/*
 * Wrapped request identifying an activity object by ObjectId, with Context and ActivityTag
 * strings, all in the default order.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetStatusesByActivityObjectRequest
  {
    [MessageBodyMemberAttribute]
    public int ObjectId;

    [MessageBodyMemberAttribute]
    public string Context { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }
  }
}

/*
 * Wrapped request identifying one activity-object status record by Id, with a Context string.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetActivityObjectStatusesByIdRequest 
  {
    [MessageBodyMemberAttribute]
    public int Id;

    [MessageBodyMemberAttribute]
    public string Context;

  }
}

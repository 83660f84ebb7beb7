/*
 * Wrapped request naming the activity-object status record to delete by Id. Context and Id use the
 * default order and come first, then ActivityTag, RequestToken and SessionToken by their Order
 * values.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class DeleteActivityObjectStatusesRequest
  {

    [MessageBodyMemberAttribute]
    public int Id;

    [MessageBodyMemberAttribute]
    public string Context;

    [MessageBodyMemberAttribute(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMemberAttribute(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMemberAttribute(Order = 102)]
    public string SessionToken { get; set; }
  }
}

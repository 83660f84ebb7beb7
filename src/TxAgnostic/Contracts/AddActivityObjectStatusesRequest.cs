/*
 * Wrapped message contract for adding an activity-object status record. ActionObj and Context have
 * no Order, so they default to 0 and come first, alphabetically, before ActivityTag, RequestToken
 * and SessionToken.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class AddActivityObjectStatusesRequest
  {

    [MessageBodyMemberAttribute]
    public ActivityObjectStatusesDto ActionObj;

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

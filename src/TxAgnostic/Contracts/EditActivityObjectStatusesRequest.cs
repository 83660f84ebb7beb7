/*
 * Wrapped request carrying an edited activity-object status record, with the same members and
 * order as the add request. ActionObj and Context come first, then ActivityTag, RequestToken and
 * SessionToken.
 */
using System.ServiceModel;
using System.Web;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class EditActivityObjectStatusesRequest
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

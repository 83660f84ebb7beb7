/*
 * Wrapped request moving the item identified by Id from StatusFrom to StatusTo, with user, org,
 * application and channel details. Members without Order default to 0 and are written
 * alphabetically: ActivityTag, ApplicationTag, ChannelTag, Id, LanguageCode, OrgId, StatusFrom,
 * StatusTo, UserId. After them come RequestToken (100), Context (101) and SessionToken (102).
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class ChangeStatusRequest
  {
    [MessageBodyMemberAttribute]
    public int Id { get; set; }

    [MessageBodyMemberAttribute]
    public string StatusFrom { get; set; }

    [MessageBodyMemberAttribute]
    public string StatusTo { get; set; }

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }

    [MessageBodyMemberAttribute(Order = 100)]
    public string RequestToken { get; set; }

    [MessageBodyMemberAttribute(Order = 101)]
    public string Context { get; set; }

    [MessageBodyMemberAttribute(Order = 102)]
    public string SessionToken { get; set; }

    [MessageBodyMemberAttribute]
    public int UserId { get; set; }

    [MessageBodyMemberAttribute]
    public int OrgId { get; set; }

    [MessageBodyMemberAttribute]
    public string ApplicationTag { get; set; }

    [MessageBodyMemberAttribute]
    public string ChannelTag { get; set; }
  }
}

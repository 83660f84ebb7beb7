/*
 * Wrapped request for activity-object statuses matching a status tag and value on an object, given
 * language and activity tags. All five members use the default order and sort alphabetically.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetActivityObjectStatusesByTagRequest
  {
    [MessageBodyMemberAttribute]
    public string StatusTag;

    [MessageBodyMemberAttribute]
    public string StatusValue;

    [MessageBodyMemberAttribute]
    public string ObjectTag;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }
  }

}

/*
 * Wrapped request for the valid statuses of one object tag, with a language code and an activity
 * tag.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetValidStatusesRequest
  {
    [MessageBodyMemberAttribute]
    public string ObjectTag;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }
  }
}

/*
 * Wrapped request carrying an object tag and its current status, plus language and activity tags.
 * Public fields and properties are both serialized as body members.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetAvailableStatusesRequest
  {
    [MessageBodyMemberAttribute]
    public string ObjectTag;

    [MessageBodyMemberAttribute]
    public string CurrentStatus;

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }
  }

}

/*
 * Wrapped request for the status settings of one object tag, with context, activity and language
 * strings.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetStatusesSettingsRequest
  {
    [MessageBodyMemberAttribute]
    public string ObjectTag;

    [MessageBodyMemberAttribute]
    public string Context { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }

    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }
  }
}

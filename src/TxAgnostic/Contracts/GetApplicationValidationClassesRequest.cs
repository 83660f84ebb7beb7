/*
 * Wrapped request for the validation classes of one app release, identified by AppReleaseId, in a
 * given language. It also carries a ReloadCache flag and a RequestToken.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetApplicationValidationClassesRequest
  {
    [MessageBodyMemberAttribute]
    public string LanguageCode { get; set; }

    [MessageBodyMemberAttribute]
    public int AppReleaseId { get; set; }

    [MessageBodyMemberAttribute]
    public bool ReloadCache { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

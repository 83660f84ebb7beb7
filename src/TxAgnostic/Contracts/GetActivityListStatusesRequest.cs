/*
 * Wrapped request carrying a list of activity tags together with one ObjectTag and one
 * LanguageCode.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetActivityListStatusesRequest
  {
    [MessageBodyMemberAttribute]
    public List<string> ActivityTags;

    [MessageBodyMemberAttribute]
    public string ObjectTag;

    [MessageBodyMemberAttribute]
    public string LanguageCode;
  }
}

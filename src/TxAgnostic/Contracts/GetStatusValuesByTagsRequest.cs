/*
 * Wrapped request carrying one ObjectTag and a list of status tags.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetStatusValuesByTagsRequest
  {

    [MessageBodyMemberAttribute]
    public string ObjectTag;

    [MessageBodyMemberAttribute]
    public List<string> StatusTags;
  }
}

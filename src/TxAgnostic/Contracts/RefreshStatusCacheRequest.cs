/*
 * Wrapped request carrying a list of database names for a status cache refresh.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class RefreshStatusCacheRequest
  {
    [MessageBodyMemberAttribute]
    public List<string> DbNames;
  }
}

/*
 * Wrapped request carrying an edited minor record and a list of action ids. The default-order
 * members are written alphabetically as ActionIdsList, then Minor, then ActivityTag, RequestToken,
 * Context and SessionToken by Order 100 to 103.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class UpdateMinorRequest
  {
    [MessageBodyMemberAttribute]
    public MinorRetCodesDto Minor;

    [MessageBodyMemberAttribute]
    public List<int> ActionIdsList;

    [MessageBodyMemberAttribute(Order = 100)]
    public string ActivityTag { get; set; }

    [MessageBodyMemberAttribute(Order = 101)]
    public string RequestToken { get; set; }

    [MessageBodyMemberAttribute(Order = 102)]
    public string Context { get; set; }

    [MessageBodyMemberAttribute(Order = 103)]
    public string SessionToken { get; set; }
  }
}

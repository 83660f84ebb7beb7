/*
 * Wrapped request batching several single-transition requests in one list, each entry holding an
 * object tag, a from status, a to status and an activity tag.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class ValidateStatusTransitionsRequest
  {
    [MessageBodyMemberAttribute]
    public List<ValidateStatusTransitionRequest> ValidateStatusTransitionRequest { get; set; }
  }
}

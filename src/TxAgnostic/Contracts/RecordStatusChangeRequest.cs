/*
 * Wrapped request carrying one archive record of a status transition.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class RecordStatusChangeRequest
  {
    [MessageBodyMemberAttribute]
    public ArchiveStatusTransitionsDto ArchiveStatusTransitionsObj;
  }
}

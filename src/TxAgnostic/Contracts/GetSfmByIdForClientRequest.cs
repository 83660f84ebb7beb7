/*
 * Wrapped request identifying an SFM by Id, together with a MinorParams string.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetSfmByIdForClientRequest
  {
    [MessageBodyMemberAttribute]
    public int Id;

    [MessageBodyMemberAttribute]
    public string MinorParams;
  }
}

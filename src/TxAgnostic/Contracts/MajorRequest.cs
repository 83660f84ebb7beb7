/*
 * Wrapped request whose single body member carries one major record.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [System.ServiceModel.MessageContractAttribute(IsWrapped = true)]
  public class MajorRequest
  {
    [System.ServiceModel.MessageBodyMemberAttribute]
    public MajorRetCodesDto MajorObj;
  }
}

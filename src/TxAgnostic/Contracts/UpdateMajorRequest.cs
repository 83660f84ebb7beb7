/*
 * Wrapped request carrying an edited major record. MajorObj uses the default order and comes
 * first, followed by ActivityTag, RequestToken, Context and SessionToken by Order 100 to 103.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class UpdateMajorRequest
  {
    [MessageBodyMemberAttribute]
    public MajorRetCodesDto MajorObj;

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

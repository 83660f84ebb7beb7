/*
 * Wrapped request carrying an edited SFM record, a RefreshCache flag and a list of minor ids. The
 * default-order members are written alphabetically as MinorsIds, RefreshCache and Sfm. After them
 * come ActivityTag, RequestToken, Context and SessionToken by Order 100 to 103.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class UpdateSfmRequest
  {
    [MessageBodyMemberAttribute]
    public SfmDto Sfm { get; set; }

    [MessageBodyMemberAttribute]
    public bool RefreshCache;

    [MessageBodyMemberAttribute]
    public List<int> MinorsIds;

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

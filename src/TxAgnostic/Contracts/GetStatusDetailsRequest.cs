/*
 * Wrapped request holding a single list of StatusValueObjectTagDto items; as the sole member, its
 * Order of 12 does not affect its position.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetStatusDetailsRequest
  {
    [MessageBodyMemberAttribute(Order = 12)]
    public List<StatusValueObjectTagDto> StatusValuesObjectTags { get; set; }
  }

}

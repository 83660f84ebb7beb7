/*
 * Wrapped request describing one transition of an object from StatusFrom to StatusTo within an
 * activity; it is also the item type of the batch request.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class ValidateStatusTransitionRequest
  {
    [MessageBodyMemberAttribute]
    public string ObjectTag { get; set; }

    [MessageBodyMemberAttribute]
    public string StatusFrom { get; set; }

    [MessageBodyMemberAttribute]
    public string StatusTo { get; set; }

    [MessageBodyMemberAttribute]
    public string ActivityTag { get; set; }
  }
}

/*
 * Wrapped request setting the IsValid flag of one activity-object status record.
 * ActivityObjectStatusesId, Context and IsValid sort alphabetically first, then RequestToken (100)
 * precedes ActivityTag (101), unlike in the add and edit requests.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class EditActivityObjectValidationRequest
  {
    [MessageBodyMemberAttribute]
    public int ActivityObjectStatusesId;

    [MessageBodyMemberAttribute]
    public bool IsValid;

    [MessageBodyMemberAttribute]
    public string Context;

    [MessageBodyMemberAttribute(Order = 100)]
    public string RequestToken { get; set; }

    [MessageBodyMemberAttribute(Order = 101)]
    public string ActivityTag { get; set; }

    [MessageBodyMemberAttribute(Order = 102)]
    public string SessionToken { get; set; }
  }
}

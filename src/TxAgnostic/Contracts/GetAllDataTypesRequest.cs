/*
 * Wrapped request for the data-type list with a ForceCache flag. PageIndex and PageSize are
 * nullable, so either can be sent without a value.
 */
using System.ServiceModel;

namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetAllDataTypesRequest
  {
    [MessageBodyMemberAttribute]
    public bool ForceCache { get; set; }

    [MessageBodyMemberAttribute]
    public int? PageIndex { get; set; }

    [MessageBodyMemberAttribute]
    public int? PageSize { get; set; }

    [MessageBodyMemberAttribute]
    public string RequestToken { get; set; }
  }
}

/*
 * Wrapped request bundling two status strings, an isFromStatus flag and several lists of statuses,
 * objects, tags and string-pair constants. Explicit Order values 1 to 9 keep the body in
 * declaration order rather than alphabetical order. Element names default to member names, so
 * lower-case names such as statusObjs appear on the wire exactly as written, and renaming a member
 * changes the contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;


namespace TxAgnostic.Contracts
{
  [MessageContractAttribute(IsWrapped = true)]
  public class GetStatusDependencyObjectRequest
  {
    [MessageBodyMemberAttribute(Order = 1)]
    public string SrStatus { get; set; }

    [MessageBodyMemberAttribute(Order = 2)]
    public string SrFulfilStatus { get; set; }

    [MessageBodyMemberAttribute(Order = 3)]
    public List<ValidStatusesDto> statusObjs { get; set; }

    [MessageBodyMemberAttribute(Order = 4)]
    public bool isFromStatus { get; set; }

    [MessageBodyMemberAttribute(Order = 5)]
    public List<ObjectsDto> objectStatuses { get; set; }

    [MessageBodyMemberAttribute(Order = 6)]
    public List<ActivityObjectStatusesDto> activityObjectStatus { get; set; }

    [MessageBodyMemberAttribute(Order = 7)]
    public List<string> Tags { get; set; }

    [MessageBodyMemberAttribute(Order = 8)]
    public List<Tuple<string, string>> ObjectConstants { get; set; }

    [MessageBodyMemberAttribute(Order = 9)]
    public List<StatusesDto> statusesList { get; set; }
  }
}

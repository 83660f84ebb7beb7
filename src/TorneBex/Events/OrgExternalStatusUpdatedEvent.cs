/*
 * Carries external status changes for several orgs at once, as a list of org id and status tag
 * pairs. It also holds the event id, tag and date, and has no session context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class OrgExternalStatusUpdatedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<OrgExternalStatusObject> OrgExternalStatuses { get; set; }
    }
}

/*
 * Announces a newly created org as an unwrapped message contract. Unlike the operator and merchant
 * events it carries no session or request context. It holds only the event id, tag and date, plus
 * the org's id, master contact details, type tags, external status and an auto-created flag.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class OrgCreatedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        public string MasterMobileNumber { get; set; }
        [MessageBodyMember]
        public string MasterEmail { get; set; }
        [MessageBodyMember]
        public string OrgTypeTag { get; set; }
        [MessageBodyMember]
        public string OrgTypeTagChain { get; set; }
        [MessageBodyMember]
        public string OrgExternalStatusTag { get; set; }
        [MessageBodyMember]
        public bool IsAutoCreated { get; set; }
    }
}

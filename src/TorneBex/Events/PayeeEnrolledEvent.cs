/*
 * Reports a payee enrollment as an unwrapped message contract. It holds the event id, tag and
 * date, a session token alongside session and request context, the enrolled org's basic info, and
 * a list of parties to notify.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PayeeEnrolledEvent
    {
        [MessageBodyMember]
        public string SysEvId  { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Stored as UTC in MongoDB and read back as local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public BasicOrgInfo EnrolledOrgInfo { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }
}

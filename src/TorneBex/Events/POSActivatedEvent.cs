/*
 * Reports a POS activation as an unwrapped message contract. It holds session and request context,
 * the event id, tag and date, the device and operator objects involved, and the contact of the
 * activating org.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class POSActivatedEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        /// <summary>
        /// These members embed Membership object types, so any change to those types changes this
        /// message's body.
        /// </summary>
        [MessageBodyMember]
        public Membership.MembershipObjects.Device Device { get; set; }
        [MessageBodyMember]
        public Membership.MembershipObjects.Operator Operator { get; set; }
        [MessageBodyMember]
        public NotificationPartyInfo ActivationOrgContact { get; set; }
    }
}

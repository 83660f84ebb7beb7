/*
 * An unwrapped WCF message contract with the same members as the ACK and initiated notification
 * events. It carries one PaymentTransaction and the list of parties whose contact info is
 * attached.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PaymentNotificationNACKEvent
    {
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// With Kind = Local, the MongoDB driver still stores UTC but returns SysEvDate as local
        /// time on deserialization.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public System.DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public PaymentTransaction PaymentTransaction { get; set; }

        [MessageBodyMember]
        public List<PartyContactInfo> NotificationPartiesInfo { get; set; }
    }
}

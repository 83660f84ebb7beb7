/*
 * An unwrapped WCF message contract with the same members as the failed-notification event. It
 * holds request and session data, a SessionToken string and the event id, tag and date, with no
 * payment transaction attached.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PaymentNotificationTimedOutEvent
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

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public System.DateTime SysEvDate { get; set; }
    }
}

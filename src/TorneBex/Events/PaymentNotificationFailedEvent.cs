/*
 * An unwrapped WCF message contract holding only request and session data, a SessionToken string
 * and the event id, tag and date. Unlike the ACK and NACK events, it carries no payment
 * transaction and no notification parties.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PaymentNotificationFailedEvent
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

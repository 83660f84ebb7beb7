/*
 * An unwrapped WCF message contract whose body members appear directly in the message body. They
 * are request and session data, a SessionToken string, the event id, tag and date, the
 * PaymentTransaction concerned and the parties to notify.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PaymentNotificationInitiatedEvent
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

        [MessageBodyMember]
        public PaymentTransaction PaymentTransaction { get; set; }

        /// <summary>
        /// The property has no initializer, so NotificationPartiesInfo is null until a caller
        /// assigns a list.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> NotificationPartiesInfo { get; set; }
    }
}

/*
 * An unwrapped WCF message contract with the same members as the initiated and NACK notification
 * events. It holds request and session data, a separate SessionToken string, event identifiers,
 * one PaymentTransaction and the contact info of the parties to notify.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PaymentNotificationACKEvent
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
        /// This value is read back from BSON as local time rather than UTC.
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

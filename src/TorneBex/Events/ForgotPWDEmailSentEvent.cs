/*
 * Unwrapped WCF message recording a sent forgot-password email. It carries the shared event id,
 * tag and date, the public session and request bases, the parties to notify, the username and the
 * reset link.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ForgotPWDEmailSentEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver stores this as UTC and returns it as local time when it is read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public PublicSessionBase PublicSessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        [MessageBodyMember]
        public string Username { get; set; }

        [MessageBodyMember]
        public string ForgotPWDURL { get; set; }
    }
}

/*
 * An unwrapped WCF message with the same seven members as
 * AutoGenerationOfBusinessDayInstanceEvent, minus BusinessDay and BDInstance. No business-day
 * values travel with it. Each property is its own body part.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class AutoGenerationOfBusinessDayInstanceFailedEvent
    {
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
        /// <summary>
        /// With Kind Local, a MongoDB round trip turns the stored UTC value back into the reader's
        /// local time.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember()]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember()]
        public string GeographyTag { get; set; }
    }
}

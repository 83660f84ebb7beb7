/*
 * Reports a cut-off that could not be run, identified by geography tag, cut-off id, business day
 * and business-day instance, together with the parties to notify.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class UnableToExecuteCutOffEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember]
        public string GeographyTag { get; set; }
        [MessageBodyMember]
        public int CutOffId { get; set; }
        /// <summary>
        /// BusinessDay and BDInstance are strings here, whereas NextInLineCutOffCancelledEvent
        /// types its business days and instances as DateTime and decimal, so consumers receive
        /// whatever text the sender wrote.
        /// </summary>
        [MessageBodyMember]
        public string BusinessDay { get; set; }
        [MessageBodyMember]
        public string BDInstance { get; set; }
    }
}

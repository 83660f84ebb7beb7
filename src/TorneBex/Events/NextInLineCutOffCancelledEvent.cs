/*
 * Reports a cancelled cut-off together with the cut-off that takes its place and the one after
 * that. Each of the three is described by an id, a business day and a business-day instance. It
 * uses the short MessageContract attribute name, which is the same attribute as
 * MessageContractAttribute. The body parts are written unwrapped and alphabetically.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class NextInLineCutOffCancelledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Local kind makes the MongoDB driver convert the stored UTC value to local time on read.
        /// </summary>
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
        public int CancelledCutOffId { get; set; }
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime CancelledCutOffBusinessDay { get; set; }//the business day on which the cutoff started
        /// <summary>
        /// the business day instance on which the cutoff started
        /// </summary>
        [MessageBodyMember]
        public decimal CancelledCutOffBDInstance { get; set; }
        /// <summary>
        /// This id is nullable, but NextInLineCutOffBusinessDay and NextInLineCutOffBDInstance are
        /// not. When the id is null, those two are still sent, as DateTime.MinValue and 0 unless
        /// the sender sets them.
        /// </summary>
        [MessageBodyMember]
        public int? NextInLineCutOffId { get; set; }
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime NextInLineCutOffBusinessDay { get; set; }
        /// <summary>
        /// the business day instance on which cutoff will apply (with the new cutOffId)
        /// </summary>
        [MessageBodyMember]
        public decimal NextInLineCutOffBDInstance { get; set; }
        /// <summary>
        /// Unlike the next-in-line group, all three NextCutOff members are nullable, so this whole
        /// group can be absent.
        /// </summary>
        [MessageBodyMember]
        public int? NextCutOffId { get; set; }
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime? NextCutOffBusinessDay { get; set; }
        [MessageBodyMember]
        public decimal? NextCutOffBDInstance { get; set; }
    }
}

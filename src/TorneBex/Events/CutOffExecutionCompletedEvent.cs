/*
 * Holds the outcome of one cut-off execution as an unwrapped WCF message contract that MongoDB can
 * store. After the shared header, geography and manual flag, it carries the cut-off's id, business
 * day and instance, then two timestamps and the failure flag with its result text.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class CutOffExecutionCompletedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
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
        public bool WasManual { get; set; }

        [MessageBodyMember]
        public int CutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime CutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal CutOffBDInstance { get; set; }

        /// <summary>
        /// Both this and CompletionTime carry Kind Local, so each is saved as UTC and read back as
        /// local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime ActualCutOffTime { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime CompletionTime { get; set; }

        /// <summary>
        /// A plain bool, so an event built without setting it reports false.
        /// </summary>
        [MessageBodyMember]
        public bool HasFailed { get; set; }

        [MessageBodyMember]
        public string ResultSFM { get; set; }
    }
}

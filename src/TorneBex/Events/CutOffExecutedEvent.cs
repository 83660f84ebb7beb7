/*
 * Holds the data for an executed cut-off as an unwrapped WCF message contract that MongoDB can
 * also store. After the shared header and geography, it carries three groups of cut-off data: the
 * executed one, the one now next in line and the optional previous and next ones. A manual flag, a
 * trigger tag and an optional run id close it. Nothing here links the groups, so the sender must
 * fill them consistently.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class CutOffExecutedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Kind Local means the MongoDB driver saves the value as UTC and converts it to local time
        /// on reading, as for every other date in this class.
        /// </summary>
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

        /// <summary>
        /// The Executed and NextInLine members are non-nullable, so a sender that leaves one unset
        /// still sends 0 or DateTime.MinValue rather than null.
        /// </summary>
        [MessageBodyMember]
        public int ExecutedCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime ExecutedCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal ExecutedCutOffBDInstance { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime ExecutedActualCutOffTime { get; set; }

        [MessageBodyMember]
        public int NextInLineCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime NextInLineCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal NextInLineCutOffBDInstance { get; set; }

        /// <summary>
        /// The Previous and Next members are nullable, so each can be null on its own and consumers
        /// must check HasValue before reading it.
        /// </summary>
        [MessageBodyMember]
        public int? PreviousCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? PreviousCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal? PreviousCutOffBDInstance { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? PreviousCutOffActualCutOffTime { get; set; }

        [MessageBodyMember]
        public bool? PreviousCutOffIsCompleted { get; set; }

        [MessageBodyMember]
        public int? NextCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? NextCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal? NextCutOffBDInstance { get; set; }

        [MessageBodyMember]
        public string TriggerTag { get; set; }

        /// <summary>
        /// Nullable, so an event with no run id is sent as null rather than 0.
        /// </summary>
        [MessageBodyMember]
        public int? RunId { get; set; }
    }
}

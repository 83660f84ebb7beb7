/*
 * Holds an update of the next-in-line BD instance cache as an unwrapped WCF message contract that
 * MongoDB can store. After the shared header, it gives the next-in-line cut-off's id, business day
 * and instance, then optional next cut-off details, with no geography tag.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class NextInLineBDInstanceCacheUpdatedEvent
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

        /// <summary>
        /// Non-nullable here, while NewNextInLineBDInstanceEvent declares the same member as int?,
        /// so an unset id is sent as 0.
        /// </summary>
        [MessageBodyMember]
        public int NextInLineCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime NextInLineCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal NextInLineCutOffBDInstance { get; set; }

        /// <summary>
        /// The Next members are nullable and may each be absent, so readers should test HasValue.
        /// </summary>
        [MessageBodyMember]
        public int? NextCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? NextCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal? NextCutOffBDInstance { get; set; }
    }
}

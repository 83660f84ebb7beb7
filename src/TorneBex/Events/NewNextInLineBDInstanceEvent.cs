/*
 * Holds a change of the next-in-line BD instance as an unwrapped WCF message contract that MongoDB
 * can store. After the shared header and geography, it gives the next-in-line cut-off's id,
 * business day and instance, then optional next cut-off details.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class NewNextInLineBDInstanceEvent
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

        /// <summary>
        /// The id is nullable but the business day and instance below are not, so when the id is
        /// null they still carry values, DateTime.MinValue and 0 if unset.
        /// </summary>
        [MessageBodyMember]
        public int? NextInLineCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime NextInLineCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal NextInLineCutOffBDInstance { get; set; }

        /// <summary>
        /// All three Next members are nullable and can each be null on their own, so consumers
        /// should check HasValue.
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

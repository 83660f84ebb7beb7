/*
 * Holds, as one flat WCF message contract that the MongoDB driver can also persist, the data for a
 * cut-off that could not be executed. It carries the shared event header (id, tag, date, session,
 * request, notification parties), then the geography and result text, then the next-in-line
 * cut-off, and optional previous and next cut-off details.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    /// <summary>
    /// With IsWrapped false, WCF writes each MessageBodyMember as its own direct child of the SOAP
    /// body, so renaming a property changes the wire format.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class CouldNotExecuteCutOffEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Kind Local makes the MongoDB driver store this value as UTC and convert it back to local
        /// time when reading it.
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
        public int NextInLineCutOffId { get; set; }

        [MessageBodyMember]
        public string ResultSFM { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime NextInLineCutOffBusinessDay { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is sent as 0 rather than null.
        /// </summary>
        [MessageBodyMember]
        public decimal NextInLineBDInstance { get; set; }

        [MessageBodyMember]
        public int? PreviousCutOffId { get; set; }

        /// <summary>
        /// This date has no BsonDateTimeOptions, unlike the other dates here, so the MongoDB driver
        /// reads it back with its default UTC kind.
        /// </summary>
        [MessageBodyMember]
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
    }
}

/*
 * Holds the reversal of a next-in-line cut-off cancellation as an unwrapped WCF message contract
 * that MongoDB can store. After the shared header and geography, it carries three groups: the
 * reversed cut-off's id, business day and instance, then the next-in-line cut-off, then optional
 * next cut-off details.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class NextInLineCutOffCancellationReversedEvent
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
        /// All three Reversed members are non-nullable, so each holds 0 or DateTime.MinValue if
        /// left unset.
        /// </summary>
        [MessageBodyMember]
        public int ReversedCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime ReversedCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal ReversedCutOffBDInstance { get; set; }

        /// <summary>
        /// The id is nullable while NextInLineCutOffBusinessDay and NextInLineCutOffBDInstance are
        /// not, so a null id still comes with a date and an instance value.
        /// </summary>
        [MessageBodyMember]
        public int? NextInLineCutOffId { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime NextInLineCutOffBusinessDay { get; set; }

        [MessageBodyMember]
        public decimal NextInLineCutOffBDInstance { get; set; }

        /// <summary>
        /// Each Next member is nullable on its own and can be absent regardless of the others.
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

/*
 * Unwrapped WCF message recording a changed expiry date on a shortcut pack. It carries session and
 * request context, the system event id, tag and date, the pack id, and the expiry date the pack
 * had before the change.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ShortcutEditedExpiryDateEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public int ShortcutPackId { get; set; }

        /// <summary>
        /// Marked like SysEvDate, so after a MongoDB read both dates come back as local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OldExpiryDate { get; set; }
    }
}

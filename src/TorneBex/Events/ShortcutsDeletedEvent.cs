/*
 * Unwrapped WCF message listing deleted shortcuts, with session and request context and the system
 * event id, tag and date. Each deleted entry carries the pack, batch and shortcut ids, the
 * shortcut value, and the key/value pair of the object it belonged to.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ShortcutsDeletedEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Kept in UTC by MongoDB and returned as local time on read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        /// <summary>
        /// Null until assigned; the class does not create the list.
        /// </summary>
        [MessageBodyMember]
        public List<DeletedShortcut> DeletedShortcuts { get; set; }
    }

    [DataContract]
    public class DeletedShortcut
    {
        [DataMember]
        public int ShortcutPackId { get; set; }
        [DataMember]
        public int ShortcutBatchId { get; set; }
        [DataMember]
        public int ShortcutId { get; set; }
        [DataMember]
        public string ShortcutValue { get; set; }
        /// <summary>
        /// May be null when left unset, so readers should check it before using the key and value.
        /// </summary>
        [DataMember]
        public DeletedShortcutObject ShortcutObject { get; set; }
    }

    [DataContract]
    public class DeletedShortcutObject
    {
        [DataMember]
        public string ShortcutObjectKey { get; set; }

        [DataMember]
        public string ShortcutObjectValue { get; set; }
    }
}

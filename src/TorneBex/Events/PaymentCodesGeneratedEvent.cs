/*
 * Defines the event data sent when payment codes are generated. The top class is an unwrapped WCF
 * message whose body carries session and request context, the system event id, tag and date, and a
 * list of shortcut objects. Each object, identified by a key/value pair, lists shortcut types, and
 * each type lists shortcuts that pair a shortcut value with a bill id. The nested classes are data
 * contracts, so only their DataMember properties are serialized.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    /// <summary>
    /// With IsWrapped false, each MessageBodyMember appears directly under the SOAP body instead of
    /// inside a wrapper element named after the class.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PaymentCodesGeneratedEvent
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
        /// The MongoDB driver saves this in UTC and returns it as local time on read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<PaymentCodesGeneratedEventShortcutObject> ShortcutObjects { get; set; }
    }

    [DataContract]
    public class PaymentCodesGeneratedEventShortcutObject
    {
        [DataMember]
        public string ObjectKey { get; set; }
        [DataMember]
        public string ObjectValue { get; set; }
        [DataMember]
        public List<PaymentCodesGeneratedEventShortcutType> ShortcutTypes { get; set; }
    }

    [DataContract]
    public class PaymentCodesGeneratedEventShortcutType
    {
        [DataMember]
        public string ShortcutTypeTag { get; set; }
        [DataMember]
        public string ShortcutTypeName { get; set; }
        [DataMember]
        public List<PaymentCodesGeneratedEventShortcut> Shortcuts { get; set; }
    }

    [DataContract]
    public class PaymentCodesGeneratedEventShortcut
    {
        [DataMember]
        public string ShortcutValue { get; set; }
        [DataMember]
        public int BillId { get; set; }
    }
}

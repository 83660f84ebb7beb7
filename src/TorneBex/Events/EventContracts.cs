/*
 * Declares WCF event messages and lookup objects. Three unwrapped message contracts each carry a
 * system event id, tag and date together with SessionBase and RequestBase context. Plain data
 * contracts describe actions, list items, LOV entries and SFM major, minor and composite objects.
 * Because IsWrapped is false, each MessageBodyMember is written directly under the SOAP body with
 * no enclosing element. The member names therefore form the body's top level.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using MongoDB.Bson.Serialization.Attributes;



namespace TorneBex.Events
{
    /// <summary>
    /// Each property, including the Shortcuts list, becomes its own top-level body element.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class ShortcutsStatusChangedEvent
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
        /// With DateTimeKind.Local the MongoDB driver converts this value to UTC when writing and
        /// back to local time when reading, so the stored instant is kept but the value read back
        /// is expressed in the reader's local zone.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<StatusChangedEventShortcut> Shortcuts { get; set; }
    }

    [DataContract()]
    public class ActionObject
    {
        [DataMember]
        public string Constant { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string LongDescription { get; set; }

        [DataMember]
        public string LabelName { get; set; }

    }

    [DataContract()]
    public class ListItemObject
    {
        /// <summary>
        /// TagValue is a list, so one item can carry several tags; nothing here ties the format of
        /// ItemValue to DataType, both are plain strings.
        /// </summary>
        [DataMember]
        public string DataType { get; set; }
        [DataMember]
        public List<string> TagValue { get; set; }
        [DataMember]
        public string ItemValue { get; set; }
        [DataMember]
        public string ItemName { get; set; }
        [DataMember]
        public string ShortDescription { get; set; }
        [DataMember]
        public string LongDescription { get; set; }
    }

    [DataContract()]
    public class LOVObject
    {
        [DataMember]
        public string LOVName { get; set; }

        [DataMember]
        public string LOVTag { get; set; }

        [DataMember]
        public string LOVDescription { get; set; }
    }

    [DataContract()]
    public class SFMMajorObject
    {
        [DataMember]
        public string Constant { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string LongDescription { get; set; }
    }

    [DataContract()]
    public class SFMMinorObject
    {
        [DataMember]
        public string Constant { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string LongDescription { get; set; }

        [DataMember]
        public string DebugDescription { get; set; }

        /// <summary>
        /// Actions are referenced by their constant strings rather than as ActionObject instances,
        /// so only identifiers are serialized.
        /// </summary>
        [DataMember]
        public List<string> ActionsConstants { get; set; }

    }

    /// <summary>
    /// Major and Minors are strings, not SFMMajorObject or SFMMinorObject instances, so the
    /// serialized form carries identifiers only, not the full descriptive objects.
    /// </summary>
    [DataContract()]
    public class SFMObject
    {
        [DataMember]
        public string Constant { get; set; }

        [DataMember]
        public string Major { get; set; }

        [DataMember]
        public List<string> Minors { get; set; }
    }

    /// <summary>
    /// Besides SessionBase and RequestBase it repeats user, org and session details as flat
    /// members, plus the deleted action's id and the same four descriptive fields ActionObject has.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvActionDeleted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string OrgExternalReference { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// UserId and OrgId are non-nullable ints, so an unset value is sent as 0 rather than
        /// omitted.
        /// </summary>
        [MessageBodyMember]
        public int UserId { get; set; }
        
        [MessageBodyMember]
        public int OrgId { get; set; }
        
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public int ActionId { get; set; }

        [MessageBodyMember]
        public string Constant { get; set; }

        [MessageBodyMember]
        public string ShortDescription { get; set; }
        [MessageBodyMember]
        public string LongDescription { get; set; }

        [MessageBodyMember]
        public string LabelName { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
    /// <summary>
    /// The subscribed users' contact entries travel inside the message as a list, next to the
    /// session token and SFMTag.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvTopologyAccessBreached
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
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }

    }
}

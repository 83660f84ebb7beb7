namespace TorneBex.Events
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using MongoDB.Bson.Serialization.Attributes;
    
    /// <summary>
    /// This is an unwrapped message contract. Each property is its own body element named after the
    /// property. Members without an Order are written alphabetically, so the declaration order does
    /// not fix the wire order.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvAccrueLimitFailed
    {
        /// <summary>
        ///   System event identifier.
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        ///   System event tag.
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        ///   System event date.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptionsAttribute(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        ///   Limit base info.
        /// </summary>
        [MessageBodyMember]
        public LimitBaseInfo LimitBaseInfo { get; set; }

        /// <summary>
        ///   Subscribed user party contact info.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }

    /// <summary>
    /// Same members as SysEvAccrueLimitFailed. Declaring them in a different order changes nothing
    /// on the wire, because body members without an Order are sorted by name.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvCriticalLimitAccrualFailed
    {
        /// <summary>
        ///   System event identifier.
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        ///   System event tag.
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        ///   System event date.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptionsAttribute(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        ///   Subscribed user party contact info.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }

        /// <summary>
        ///   Limit base info.
        /// </summary>
        [MessageBodyMember]
        public LimitBaseInfo LimitBaseInfo { get; set; }
    }

    /// <summary>
    /// Because of its Kind option, SysEvDate is stored as UTC by the document database driver and
    /// converted to the reader's local time on load. The instant is kept, but the wall-clock value
    /// depends on the reading server's time zone.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvLimitException
    {
        /// <summary>
        ///   System event identifier.
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        ///   System event tag.
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        ///   System event date.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptionsAttribute(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        ///   Limit base info.
        /// </summary>
        [MessageBodyMember]
        public LimitBaseInfo LimitBaseInfo { get; set; }

        /// <summary>
        ///   Subscribed user party contact info.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }

    /// <summary>
    /// The limit info element is named LimitBaseSInfo, not LimitBaseInfo as in the other limit
    /// events, so code that reads by member name must use this spelling. This event carries no
    /// subscriber contact list.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvLimitViolated
    {
        /// <summary>
        ///   System event identifier.
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        ///   System event tag.
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        ///   System event date.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptionsAttribute(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        ///   Limits base info.
        /// </summary>
        [MessageBodyMember]
        public LimitBaseInfo LimitBaseSInfo { get; set; }

        /// <summary>
        ///   Limits result.
        /// </summary>
        [MessageBodyMember]
        public List<LimitResult> LimitResult { get; set; }
    }
}

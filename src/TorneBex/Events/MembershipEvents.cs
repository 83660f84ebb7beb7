namespace TorneBex.Events
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using MongoDB.Bson.Serialization.Attributes;
    using TorneBex.Events.Membership.MembershipObjects;

    /// <summary>
    ///   Admin user deleted event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class AdminUserDeletedEvent
    {
        /// <summary>
        ///   Session base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request base.
        /// </summary>
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        ///   System event id.
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        ///   System Event Tag.
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        ///   System event TimeStamp.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptionsAttribute(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        ///   Admin user detail class.
        /// </summary>
        [MessageBodyMember]
        public AdminUser AdminUser { get; set; }
    }

    /// <summary>
    ///   Admin user disabled event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class AdminUserDisabledEvent
    {
        /// <summary>
        ///   Session base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request base.
        /// </summary>
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        ///   System event id.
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
        ///   Admin user class.
        /// </summary>
        [MessageBodyMember]
        public AdminUser AdminUser { get; set; }
    }

    /// <summary>
    ///   Admin user enabled event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class AdminUserEnabledEvent
    {
        /// <summary>
        ///   Session base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request base.
        /// </summary>
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        ///   System event id.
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
        ///   Admin User Class.
        /// </summary>
        [MessageBodyMember]
        public AdminUser AdminUser { get; set; }
    }

    /// <summary>
    /// Reports a failed attempt to disable an unverified user. Unlike the admin user events, the
    /// user is sent as flat fields rather than as an AdminUser object. Adding user data therefore
    /// means adding a body member here and updating every producer and consumer. As an unwrapped
    /// message contract, every property is its own body element named after the property, and with
    /// no Order set, the members are written alphabetically. DisabledUserOrgId and DisabledUserId
    /// are non-nullable ints, so a sender that leaves them unset sends 0, which readers cannot tell
    /// apart from a real 0. NotificationPartyInfo can arrive null or empty, since nothing here
    /// requires a recipient. DisabledPartyContactType and DisabledPartyContactValue describe a
    /// single contact, not a list. Because of its Kind option, SysEvDate is stored as UTC by the
    /// document database driver and returned in the reader's local time, and it loses any precision
    /// finer than a millisecond.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class DisabledUnverifiedUserFailedEvent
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
        ///   Session base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request base.
        /// </summary>
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        ///   Notification Party contact info.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        /// <summary>
        ///   Disabled User orgId.
        /// </summary>
        [MessageBodyMember]
        public int DisabledUserOrgId { get; set; }

        /// <summary>
        ///   Disabled User id.
        /// </summary>
        [MessageBodyMember]
        public int DisabledUserId { get; set; }

        /// <summary>
        ///   Disabled User Full name.
        /// </summary>
        [MessageBodyMember]
        public string DisabledUserFullName { get; set; }

        /// <summary>
        /// Disabled user status
        /// </summary>
        [MessageBodyMember]
        public string DisabledUserStatus { get; set; }

        /// <summary>
        /// Disabled Party Contact Type
        /// </summary>
        [MessageBodyMember]
        public string DisabledPartyContactType { get; set; }

        /// <summary>
        /// Disabled Party Contact Value
        /// </summary>
        [MessageBodyMember]
        public string DisabledPartyContactValue { get; set; }
    }

    /// <summary>
    /// Invitee Contact.
    /// </summary>
    [DataContract]
    public class InviteeContact
    {
        /// <summary>
        /// Notification channel tag.
        /// </summary>
        [DataMember]
        public string NotificationChannelTag { get; set; }

        /// <summary>
        /// Contact value.
        /// </summary>
        [DataMember]
        public string ContactValue { get; set; }
        
        /// <summary>
        /// If invitation should be sent for this contact.
        /// </summary>
        [DataMember]
        public bool EnableNotification { get; set; }        
    }
}

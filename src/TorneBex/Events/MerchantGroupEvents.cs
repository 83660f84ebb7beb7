namespace TorneBex.Events
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using MongoDB.Bson.Serialization.Attributes;

    /// <summary>
    ///   Merchant group added event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantGroupAddedEvent
    {
        /// <summary>
        ///   Session Base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request Base.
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
        ///   Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   MerchantGroup Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   MerchantGroup Contact info.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> MerchantGroupContacts { get; set; }

        /// <summary>
        ///   MerchantGroup Attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantGroupAttributes { get; set; }

        /// <summary>
        ///   MerchantGroup address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantGroupAddresses { get; set; }

        /// <summary>
        ///   MerchantGroup IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantGroupIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant group deleted event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantGroupDeletedEvent
    {
        /// <summary>
        ///   Session Base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request Base.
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
        ///   Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   MerchantGroup Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   MerchantGroup Contact info.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo MerchantGroupContact { get; set; }

        /// <summary>
        ///   MerchantGroup Attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantGroupAttributes { get; set; }

        /// <summary>
        ///   MerchantGroup address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantGroupAddresses { get; set; }

        /// <summary>
        ///   MerchantGroup IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantGroupIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant group disabled event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantGroupDisabledEvent
    {
        /// <summary>
        ///   Session Base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request Base.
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
        ///   Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   MerchantGroup Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   MerchantGroup Contact info.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo MerchantGroupContact { get; set; }

        /// <summary>
        ///   MerchantGroup Attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantGroupAttributes { get; set; }

        /// <summary>
        ///   MerchantGroup address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantGroupAddresses { get; set; }

        /// <summary>
        ///   MerchantGroup IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantGroupIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant group enabled event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantGroupEnabledEvent
    {
        /// <summary>
        ///   Session Base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request Base.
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
        ///   Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   MerchantGroup Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   MerchantGroup Contact info.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> MerchantGroupContacts { get; set; }

        /// <summary>
        ///   MerchantGroup Attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantGroupAttributes { get; set; }

        /// <summary>
        ///   MerchantGroup address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantGroupAddresses { get; set; }

        /// <summary>
        ///   MerchantGroup IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantGroupIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant group updated event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantGroupUpdatedEvent
    {
        /// <summary>
        ///   Session Base.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        ///   Request Base.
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
        ///   Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   MerchantGroup Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   MerchantGroup Contact info.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo MerchantGroupContact { get; set; }

        /// <summary>
        ///   MerchantGroup Attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantGroupAttributes { get; set; }

        /// <summary>
        ///   MerchantGroup address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantGroupAddresses { get; set; }

        /// <summary>
        ///   MerchantGroup IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantGroupIdentifications { get; set; }
    }
}

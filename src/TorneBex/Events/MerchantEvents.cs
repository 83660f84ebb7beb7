namespace TorneBex.Events
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using MongoDB.Bson.Serialization.Attributes;

    /// <summary>
    ///   Merchant added event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantAddedEvent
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
        ///   Parent Org Id.
        /// </summary>
        [MessageBodyMember]
        public int? ParentOrgId { get; set; }

        /// <summary>
        ///   Merchant Group Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   Merchant Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   Merchant name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   Merchant contact info.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> MerchantContacts { get; set; }

        /// <summary>
        ///   Merchant attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantAttributes { get; set; }

        /// <summary>
        ///   Merchant address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantAddresses { get; set; }

        /// <summary>
        ///   Merchant IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant deleted event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantDeletedEvent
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
        ///   Parent Org Id.
        /// </summary>
        [MessageBodyMember]
        public int? ParentOrgId { get; set; }

        /// <summary>
        ///   Merchant Group Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   Merchant Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   Merchant name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   Merchant contact info.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo MerchantContact { get; set; }

        /// <summary>
        ///   Merchant attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantAttributes { get; set; }

        /// <summary>
        ///   Merchant address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantAddresses { get; set; }

        /// <summary>
        ///   Merchant IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant disabled event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantDisabledEvent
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
        ///   Parent Org Id.
        /// </summary>
        [MessageBodyMember]
        public int? ParentOrgId { get; set; }

        /// <summary>
        ///   Merchant Group Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   Merchant Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   Merchant name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   Merchant contact info.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo MerchantContact { get; set; }

        /// <summary>
        ///   Merchant attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantAttributes { get; set; }

        /// <summary>
        ///   Merchant address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantAddresses { get; set; }

        /// <summary>
        ///   Merchant IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantIdentifications { get; set; }
    }

    /// <summary>
    ///   Merchant enabled event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantEnabledEvent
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
        ///   Parent Org Id.
        /// </summary>
        [MessageBodyMember]
        public int ParentOrgId { get; set; }

        /// <summary>
        ///   Merchant Group Name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        ///   Merchant Org Id.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        ///   Merchant name.
        /// </summary>
        [MessageBodyMember]
        public string MerchantName { get; set; }

        /// <summary>
        ///   If the merchant is a Institution.
        /// </summary>
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        ///   Merchant contact info.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> MerchantContacts { get; set; }

        /// <summary>
        ///   Merchant attributes.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantAttributes { get; set; }

        /// <summary>
        ///   Merchant address.
        /// </summary>
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantAddresses { get; set; }

        /// <summary>
        ///   Merchant IDs.
        /// </summary>
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantIdentifications { get; set; }
    }
}

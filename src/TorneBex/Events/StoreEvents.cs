/*
 * Defines five WCF message contracts for store lifecycle changes: added, deleted, disabled,
 * enabled and updated. Each pairs the SessionBase, RequestBase and SysEv* header with the merchant
 * chain, group and name, the store's OrgId and name, and lists of attributes, addresses and
 * identifications. The shapes are close but not identical. ParentOrgId is nullable only in the
 * added, deleted and disabled events. Contacts are a list in the added and enabled events but a
 * single NotificationPartyInfo in the others, so a handler cannot treat the five types
 * interchangeably.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{

    /// <summary>
    /// With IsWrapped = false every property is a separate body part named after the property, so a
    /// consumer of several of these events matches on those names, for example StoreContacts here
    /// versus StoreContact in the deleted event.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class StoreAddedEvent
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
        /// Kind = Local means MongoDB persists UTC and the driver converts to local time when
        /// reading back; an unset value is DateTime.MinValue.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        /// <summary>
        /// Nullable here, so a store without a parent carries null. In the enabled and updated
        /// events the same field is a plain int and falls back to 0.
        /// </summary>
        [MessageBodyMember]
        public int? ParentOrgId { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        /// <summary>
        /// Non-nullable, so an OrgId the sender never sets goes out as 0.
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        /// May arrive null as well as empty, since no constructor initializes it; the same holds
        /// for the three lists below.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> StoreContacts { get; set; }

        [MessageBodyMember]
        public List<PartyAttributeInfo> StoreAttributes { get; set; }

        [MessageBodyMember]
        public List<PartyAddressInfo> StoreAddresses { get; set; }

        [MessageBodyMember]
        public List<PartyIdentificationInfo> StoreIdentifications { get; set; }


    }

    [MessageContract(IsWrapped = false)]
    public class StoreDeletedEvent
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
        public string MerchantOrgChain { get; set; }
        
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public int? ParentOrgId { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        /// <summary>
        /// Holds one contact where the added and enabled events hold a list, so mapping between the
        /// shapes means choosing one entry, or null when the list is null or empty.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo StoreContact { get; set; }

        [MessageBodyMember]
        public List<PartyAttributeInfo> StoreAttributes { get; set; }

        [MessageBodyMember]
        public List<PartyAddressInfo> StoreAddresses { get; set; }

        [MessageBodyMember]
        public List<PartyIdentificationInfo> StoreIdentifications { get; set; }


    }

    /// <summary>
    /// Has the same members and types as StoreDeletedEvent, member for member; only the class name
    /// distinguishes the two on the wire.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class StoreDisabledEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public int? ParentOrgId { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        [MessageBodyMember]
        public NotificationPartyInfo StoreContact { get; set; }

        [MessageBodyMember]
        public List<PartyAttributeInfo> StoreAttributes { get; set; }

        [MessageBodyMember]
        public List<PartyAddressInfo> StoreAddresses { get; set; }

        [MessageBodyMember]
        public List<PartyIdentificationInfo> StoreIdentifications { get; set; }


    }

    /// <summary>
    /// Has the same shape as StoreAddedEvent except that ParentOrgId is a plain int, so a
    /// parentless store can only be sent as 0 here.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class StoreEnabledEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public int ParentOrgId { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> StoreContacts { get; set; }

        [MessageBodyMember]
        public List<PartyAttributeInfo> StoreAttributes { get; set; }

        [MessageBodyMember]
        public List<PartyAddressInfo> StoreAddresses { get; set; }

        [MessageBodyMember]
        public List<PartyIdentificationInfo> StoreIdentifications { get; set; }

    }

    /// <summary>
    /// Combines the enabled event's non-nullable ParentOrgId with the single StoreContact used by
    /// the deleted and disabled events.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class StoreUpdatedEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public int ParentOrgId { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public bool IsInstitutional { get; set; }

        [MessageBodyMember]
        public NotificationPartyInfo StoreContact { get; set; }

        [MessageBodyMember]
        public List<PartyAttributeInfo> StoreAttributes { get; set; }

        [MessageBodyMember]
        public List<PartyAddressInfo> StoreAddresses { get; set; }

        [MessageBodyMember]
        public List<PartyIdentificationInfo> StoreIdentifications { get; set; }

    }

}

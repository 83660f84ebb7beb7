/*
 * Describes an invitation of a user to become a POS partner of a merchant, sent as an unwrapped
 * message contract. Besides session and request context and the event id, tag and date, it names
 * the merchant and an optional parent org. It also holds the invited user and their contact,
 * whether that user already exists, the invitation link, and the merchant's contacts, attributes,
 * addresses and identifications.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class POSPartnerInvitedEvent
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
        /// <summary>
        /// Nullable, so the event can be sent with no parent org id.
        /// </summary>
        [MessageBodyMember]
        public int? ParentOrgId { get; set; }
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        public string MerchantName { get; set; }
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }
        [MessageBodyMember]
        public string InvitedUsername { get; set; }
        [MessageBodyMember]
        public InviteeContact InviteeContact { get; set; }
        [MessageBodyMember]
        public bool IsExistingUser { get; set; }
        [MessageBodyMember]
        public string POSPartnerInvitationURL { get; set; }
        /// <summary>
        /// Each list is null until a sender sets it, so readers must allow for null as well as an
        /// empty list.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> MerchantContacts { get; set; }
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantAttributes { get; set; }
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantAddresses { get; set; }
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantIdentifications { get; set; }
    }
}

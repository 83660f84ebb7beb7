/*
 * Reports that a user was linked to a merchant as POS partner, as an unwrapped message contract.
 * It carries session and request context, the event id, tag and date, the merchant and optional
 * parent org, and the linked user's name and party name. It also holds the merchant's contact,
 * attribute, address and identification lists, and its fields match the unlinked event exactly.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class POSPartnerLinkedEvent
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
        /// Nullable, so the event may omit the parent org id.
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
        public string Username { get; set; }
        [MessageBodyMember]
        public string UserPartyName { get; set; }
        /// <summary>
        /// Lists left unset arrive as null, not empty.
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

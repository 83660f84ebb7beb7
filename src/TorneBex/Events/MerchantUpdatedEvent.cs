/*
 * Merchant update notice sent as an unwrapped message contract. It carries session and request
 * context, an event id, tag and date, and the merchant's org and parent org ids and names. It also
 * holds a contact and lists of attributes, addresses and identifications. It holds data only and
 * runs no logic.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// With IsWrapped false, each body member goes straight into the message body without an
    /// enclosing wrapper element.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class MerchantUpdatedEvent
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
        /// MongoDB stores this date as UTC, and the Local kind converts it back to local time when
        /// it is read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int ParentOrgId { get; set; }
        [MessageBodyMember]
        public string MerchantGroupName { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        public string MerchantName { get; set; }
        [MessageBodyMember]
        public bool IsInstitutional { get; set; }
        [MessageBodyMember]
        public NotificationPartyInfo MerchantContact { get; set; }
        [MessageBodyMember]
        public List<PartyAttributeInfo> MerchantAttributes { get; set; }
        [MessageBodyMember]
        public List<PartyAddressInfo> MerchantAddresses { get; set; }
        [MessageBodyMember]
        public List<PartyIdentificationInfo> MerchantIdentifications { get; set; }
    }
}

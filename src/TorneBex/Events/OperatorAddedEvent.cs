/*
 * Records that an operator was added under a merchant and store, as an unwrapped message contract.
 * It carries session and request context, the event id, tag and date, and merchant and operator
 * fields. Unlike the other operator events it has no Username.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class OperatorAddedEvent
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
        public string MerchantName { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        /// <summary>
        /// Nullable, so the event can be sent without a user id, and consumers must check HasValue
        /// before use.
        /// </summary>
        [MessageBodyMember]
        public int? UserId { get; set; }
        [MessageBodyMember]
        public string StoreName { get; set; }
        [MessageBodyMember]
        public string OperatorName { get; set; }
    }
}

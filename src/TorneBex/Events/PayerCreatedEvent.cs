/*
 * Reports a newly created payer as an unwrapped message contract. It carries a PublicSessionBase
 * rather than SessionBase, along with request context and the enrolled payer's basic org info. It
 * also holds the event id, tag and date, a URL and a request token.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PayerCreatedEvent
    {
        [MessageBodyMember]
        public PublicSessionBase PublicUserInfo { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public BasicOrgInfo EnrolledPayerOrgInfo { get; set; }
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Stored as UTC by MongoDB and read back in local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string URL { get; set; }
        [MessageBodyMember]
        public string RequestToken { get; set; }
    }
}

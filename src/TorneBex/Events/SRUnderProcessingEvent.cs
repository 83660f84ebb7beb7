/*
 * Unwrapped WCF message for an SR under processing. It carries the same fields as the
 * sent-for-processing event: the acting user, org, session and tags, the system event id, tag and
 * date, the SR and action, the remaining closing minutes, and the request and session context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SRUnderProcessingEvent
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        public string LanguageCode { get; set; }
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Written in UTC by the MongoDB driver and read back as local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SRBase SRBase { get; set; }
        [MessageBodyMember]
        public SRAction SRAction { get; set; }
        /// <summary>
        /// Plain int in minutes; nothing here bounds it, so zero or negative values are not
        /// rejected.
        /// </summary>
        [MessageBodyMember]
        public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
    }
}

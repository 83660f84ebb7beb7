/*
 * Unwrapped WCF message for an SR sent for processing. It names the acting session, application
 * and activity tags, user, org and language, the system event id, tag and date, the SR and the
 * action taken, the remaining closing minutes, and the request and session context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SRSentForProcessingEvent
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
        /// MongoDB stores this in UTC and converts it to local time on deserialization.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SRBase SRBase { get; set; }
        [MessageBodyMember]
        public SRAction SRAction { get; set; }
        /// <summary>
        /// Whole minutes in an int with no range check here, so zero or negative values are carried
        /// as given.
        /// </summary>
        [MessageBodyMember]
        public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
    }
}

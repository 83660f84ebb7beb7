/*
 * Unwrapped WCF message for a reopened SR. It names who acted (session token, application and
 * activity tags, user, org, language), the system event id, tag and date, the SR and its action,
 * the remaining closing minutes, and the request and session context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SRReopenedEvent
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
        /// Stored in UTC by MongoDB and converted to local time when read back.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SRBase SRBase { get; set; }
        [MessageBodyMember]
        public SRAction SRAction { get; set; }
        /// <summary>
        /// A plain int in whole minutes; nothing here limits its range, so zero or negative values
        /// are allowed.
        /// </summary>
        [MessageBodyMember]
        public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
    }
}

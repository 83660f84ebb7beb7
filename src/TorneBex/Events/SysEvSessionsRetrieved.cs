/*
 * An unwrapped WCF message holding the event id, tag and date, a session token, application and
 * activity tags, user and organisation ids, a SessionBase and request context. It adds no list or
 * notification member. Values pass through as assigned, with no checks.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvSessionsRetrieved
    {
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
        /// <summary>
        /// This is stored through MongoDB as UTC and read back as local time. If unset, it stays
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public string SessionToken { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        [MessageBodyMember()]
        public string ActivityTag { get; set; }
        /// <summary>
        /// Both ids are plain ints, so a sender that omits them delivers 0.
        /// </summary>
        [MessageBodyMember()]
        public int UserId { get; set; }
        [MessageBodyMember()]
        public int OrgId { get; set; }
        [MessageBodyMember()]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

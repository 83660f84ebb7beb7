/*
 * Unwrapped WCF message for a session that logged out. It carries the session token, application
 * and activity tags, user and org ids, session context, the system event id, tag and date, and
 * request context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvSessionLoggedOut
    {
        // session token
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

        /// <summary>
        /// Sent alongside the flat token, user and org fields, with nothing here tying them
        /// together.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        // system event identifier
        [MessageBodyMember]
        public string SysEvId { get; set; }

        // system event tag
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// MongoDB stores it in UTC and restores it as local time when deserializing.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        // system event date
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

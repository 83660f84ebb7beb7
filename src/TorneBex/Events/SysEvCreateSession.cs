/*
 * Unwrapped WCF message for a newly created session. It carries the system event id, tag and date,
 * the session token, application and activity tags, the org's id and external reference, the user
 * id, and the session and request context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvCreateSession
    {
        // system event identifier
        [MessageBodyMember]
        public string SysEvId { get; set; }

        // system event tag
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver keeps this in UTC and converts it to local time on read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        // system event date
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string OrgExternalReference { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        [MessageBodyMember]
        public int UserId { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        /// Carried alongside the flat token, user and org fields; nothing in this class keeps the
        /// two in step, so a sender fills both.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

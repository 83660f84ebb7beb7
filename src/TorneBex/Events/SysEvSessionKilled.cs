/*
 * Unwrapped WCF message for a killed session. It carries the system event id, tag and date, the
 * acting session token, application and activity tags, the org's id and external reference, the
 * user id, the killed sessions as full session objects, and the session and request context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvSessionKilled
    {
        // system event identifier
        [MessageBodyMember]
        public string SysEvId { get; set; }

        // system event tag
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Saved in UTC by MongoDB and read back as local time.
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
        /// Holds SessionObject entries rather than bare token strings. The list is null until
        /// assigned and may hold any number of sessions.
        /// </summary>
        [MessageBodyMember]
        public List<SessionObject> KilledSessions { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

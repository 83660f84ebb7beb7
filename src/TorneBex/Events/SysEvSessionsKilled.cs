using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    /// <summary>
    /// Same members as SysEvAllSessionsKilled, so handlers must tell the two apart by type or
    /// SysEvTag.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvSessionsKilled
    {
        // system event identifier
        [MessageBodyMember]
        public string SysEvId { get; set; }

        // system event tag
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        // system event date
        public DateTime SysEvDate { get; set; }

        // session token (token belonging to the session that killed the other sessions
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// Token strings. Null until assigned.
        /// </summary>
        [MessageBodyMember]
        public List<string> KilledSessions { get; set; }
    }
}

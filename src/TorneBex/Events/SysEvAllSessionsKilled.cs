using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    /// <summary>
    /// Carries no UserId, OrgId or ApplicationTag. The acting session appears through SessionToken
    /// and SessionBase.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvAllSessionsKilled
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

        // session token (token belonging to the session that forcefully killed all active sessions)
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// Holds plain strings here, unlike the SessionObject list in SysEvSessionKilled. Null
        /// until assigned.
        /// </summary>
        [MessageBodyMember]
        public List<string> KilledSessions { get; set; }
    }
}

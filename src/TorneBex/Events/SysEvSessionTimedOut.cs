/*
 * Unwrapped WCF message for a session that timed out. It has the same fields as the logout event:
 * session token, application and activity tags, user and org ids, session context, the system
 * event id, tag and date, and request context.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvSessionTimedOut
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
        /// Travels with the flat token, user and org fields; the class does not check that they
        /// describe the same session.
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
        /// Stored by the MongoDB driver in UTC and returned with local kind.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        // system event date
        public DateTime SysEvDate { get; set; }
        
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

/*
 * Unwrapped WCF message for a failed password change, with the session token, SessionBase, user
 * and org, the authentication method and an SFMTag. It has no ApplicationTag, unlike the success
 * counterpart, so the two cannot be matched on that field.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvPasswordChangeFailed
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }
        
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        
        [MessageBodyMember]
        public int UserId { get; set; }
        
        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver stores this as UTC and returns it as local time on read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string AuthMethodTag { get; set; }

        [MessageBodyMember]
        public string AuthMethodName { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

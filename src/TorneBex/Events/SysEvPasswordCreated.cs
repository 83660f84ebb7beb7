/*
 * Unwrapped WCF message for a newly created password. It holds the same member set as
 * SysEvPasswordChangeSucceeded, so only the class tells the two events apart.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvPasswordCreated 
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// UserId and OrgId are plain ints, so unset values go out as 0.
        /// </summary>
        [MessageBodyMember]
        public int UserId { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver stores this as UTC and reads it back as local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string AuthMethodTag { get; set; }
        [MessageBodyMember]
        public string AuthMethodName { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

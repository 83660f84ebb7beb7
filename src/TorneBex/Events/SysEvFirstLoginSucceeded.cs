/*
 * Unwrapped WCF message for a successful first login, identified by user and org ids and the
 * authentication method used. It carries PublicUserInfo but no session token or SessionBase
 * member, unlike the regular login success event.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvFirstLoginSucceeded 
    {
        [MessageBodyMember]
        public SessionBase PublicUserInfo { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        [MessageBodyMember]
        public int UserId { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver writes this as UTC and reads it back as local time.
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

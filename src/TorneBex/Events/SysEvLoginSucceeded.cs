/*
 * Unwrapped WCF message for a successful login, carrying the session token and SessionBase with
 * user, org and request data. It has no authentication method members and no SFMTag. None of its
 * members sets Order, so WCF lays the body parts out alphabetically.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvLoginSucceeded 
    {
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

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

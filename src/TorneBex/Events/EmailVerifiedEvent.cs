/*
 * Reports a successful email verification as an unwrapped WCF message. It carries the session
 * token, the session and request contexts, and the common event id, tag and date as separate body
 * parts.
 */
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class EmailVerifiedEvent
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }
    }
}

/*
 * Unwrapped WCF message for a successful authentication. It records the authenticated activity and
 * context, the method that passed, user and org ids, both SessionBase members and the request
 * base. Unlike the failure event, it has no SFMTag and no attempt counts.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvAuthSucceeded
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

        /// <summary>
        /// This and PublicUserInfo both use SessionBase; each is its own body part and may be set
        /// independently.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public SessionBase PublicUserInfo { get; set; }
      
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string AuthenticatedActivityTag { get; set; }

        [MessageBodyMember]
        public string AuthenticatedActivityContext { get; set; }

        [MessageBodyMember]
        public string AuthMethodTag { get; set; }

        [MessageBodyMember]
        public string AuthMethodName { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

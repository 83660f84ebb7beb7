/*
 * Unwrapped WCF message raised when an authentication method is put on hold, naming the method by
 * tag and name alongside user, org, session and request data. It shares the SysEvId, SysEvTag and
 * SysEvDate trio with the other events. Its layout matches SysEvAuthFailed without the
 * authenticated-activity and attempt-count members.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvAuthMethodOnHold 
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
        /// <summary>
        /// Authenticated user session object does not apply here, because
        /// user cannot still be authenticated if this event ends up being
        /// raised
        /// </summary>
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public SessionBase PublicUserInfo { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver stores this as UTC and converts it back to local time on read.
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

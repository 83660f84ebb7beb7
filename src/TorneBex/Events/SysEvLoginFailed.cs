/*
 * Unwrapped WCF message for a failed login. It records the username that was tried, the user and
 * org ids, public user info, and how many attempts remain before the temporary and permanent
 * locks.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvLoginFailed
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// This is a non-nullable int, so an unset value goes out as 0.
        /// </summary>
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
        public SessionBase PublicUserInfo { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string LoginUserName { get; set; }

        [MessageBodyMember]
        public int? AttemptsUntilTempLock { get; set; }

        /// <summary>
        /// Both counts are nullable, so null stays distinct from 0 remaining attempts. A missing
        /// value is not the same as an exhausted one.
        /// </summary>
        [MessageBodyMember]
        public int? AttemptsUntilPermLock { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

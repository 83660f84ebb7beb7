/*
 * An unwrapped WCF message built around the ResetUsername string, alongside ids, auth method
 * details, request context and a contact list. Unlike the lock events, it has no SessionToken or
 * SessionBase member, only PublicUserInfo.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvPasswordResetFailed
    {
        /// <summary>
        /// This string is kept apart from UserId, and the class does not check that they refer to
        /// the same account.
        /// </summary>
        [MessageBodyMember()]
        public string ResetUsername { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        [MessageBodyMember()]
        public string ActivityTag { get; set; }
        [MessageBodyMember()]
        public int UserId { get; set; }
        [MessageBodyMember()]
        public int OrgId { get; set; }
        [MessageBodyMember()]
        public SessionBase PublicUserInfo { get; set; }
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public string AuthMethodTag { get; set; }
        [MessageBodyMember()]
        public string AuthMethodName { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// There is no initializer, so receivers see null when the sender sets nothing.
        /// </summary>
        [MessageBodyMember()]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }
}

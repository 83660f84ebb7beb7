/*
 * Mirrors SysEvPasswordResetFailed without ResetUsername and without the contact list. Since no
 * generic type is used, System.Collections.Generic is not imported. All members are unchecked
 * auto-properties.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvPasswordResetSucceeded
    {
        [MessageBodyMember()]
        public SessionBase PublicUserInfo { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        [MessageBodyMember()]
        public string ActivityTag { get; set; }
        /// <summary>
        /// The int ids default to 0 when unset, which a receiver cannot tell apart from an explicit
        /// 0.
        /// </summary>
        [MessageBodyMember()]
        public int UserId { get; set; }
        [MessageBodyMember()]
        public int OrgId { get; set; }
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
    }
}

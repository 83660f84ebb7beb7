/*
 * An unwrapped WCF message shaped like SysEvPasswordPermLocked, but it has a nullable
 * NumberOfSecToUnlock in place of the contact list. Every property is a separate body part.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvPasswordTempLocked
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
        [MessageBodyMember()]
        public SessionBase PublicUserInfo { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        [MessageBodyMember()]
        public string ActivityTag { get; set; }
        [MessageBodyMember()]
        public int UserId { get; set; }
        [MessageBodyMember()]
        public int OrgId { get; set; }
        [MessageBodyMember()]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
        /// <summary>
        /// This is stored through MongoDB as UTC and read back as local time. Left unset, it is
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public string AuthMethodTag { get; set; }
        [MessageBodyMember()]
        public string AuthMethodName { get; set; }
        /// <summary>
        /// Because the value is nullable, an unset value stays null instead of 0. A plain int would
        /// make "not given" look the same as an explicit 0 seconds.
        /// </summary>
        [MessageBodyMember()]
        public int? NumberOfSecToUnlock { get; set; }
        [MessageBodyMember()]
        public string SFMTag { get; set; }
        [MessageBodyMember()]
        public RequestBase RequestBase { get; set; }
    }
}

/*
 * An unwrapped WCF message carrying user and organisation ids, a session token, two SessionBase
 * members, auth method details, an SFMTag, request context and a list of contacts. Body parts are
 * ordered alphabetically by member name on the wire. Renaming a property can therefore move its
 * part and change the message shape, while reordering declarations does not.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvPasswordPermLocked
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
        /// <summary>
        /// This has the same type as SessionBase below but is a separate member, and the class does
        /// not keep the two in step.
        /// </summary>
        [MessageBodyMember()]
        public SessionBase PublicUserInfo { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        [MessageBodyMember()]
        public string ActivityTag { get; set; }
        /// <summary>
        /// UserId is a plain int, so an unset id reads as 0 rather than null.
        /// </summary>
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
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public string AuthMethodTag { get; set; }
        [MessageBodyMember()]
        public string AuthMethodName { get; set; }
        [MessageBodyMember()]
        public string SFMTag { get; set; }
        [MessageBodyMember()]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// This list is null until assigned, because nothing here creates an empty one.
        /// </summary>
        [MessageBodyMember()]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }
}

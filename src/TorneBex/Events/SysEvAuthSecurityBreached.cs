/*
 * Unwrapped WCF message for an authentication security breach. It carries user, org, session and
 * request data plus the contact details of subscribed users as a list of PartyContactInfo.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvAuthSecurityBreached 
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        /// <summary>
        /// This is declared before SessionBase, but WCF orders unordered body parts by name, so
        /// declaration order does not shape the message.
        /// </summary>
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
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// Being a list, it can carry several subscribed parties, and it may arrive null or empty
        /// since nothing here checks either case.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }
}

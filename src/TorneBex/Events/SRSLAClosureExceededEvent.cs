/*
 * Unwrapped WCF message for an SR whose closure SLA was exceeded. It carries the acting session,
 * application and activity tags, the org's id and external reference, user and language, the
 * system event id, tag and date, the SR and its action, the remaining closing minutes, request and
 * session context, and contact records of subscribed users.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SRSLAClosureExceededEvent
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string OrgExternalReference { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        public string LanguageCode { get; set; }
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Saved in UTC by the MongoDB driver and read back as local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SRBase SRBase { get; set; }
        [MessageBodyMember]
        public SRAction SRAction { get; set; }
        [MessageBodyMember]
        public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// Nothing in this class initializes the list, so it stays null until a sender assigns it,
        /// and it may hold any number of entries.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
    }
}

/*
 * Unwrapped WCF message for an SR whose reaction SLA was exceeded. It has the same shape as the
 * closure-exceeded event, except that it carries the remaining reaction minutes in place of the
 * remaining closing minutes. It also includes the org's external reference and the contact records
 * of subscribed users.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SRSLAReactionExceededEvent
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
        /// Kept in UTC in MongoDB and returned with local kind on read.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SRBase SRBase { get; set; }
        [MessageBodyMember]
        public SRAction SRAction { get; set; }
        /// <summary>
        /// Whole minutes held in a plain int; no range is enforced here, so zero or negative values
        /// pass through unchanged.
        /// </summary>
        [MessageBodyMember]
        public int RemainingReactionTimeMinutes { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// Null until assigned, because the class never creates the list.
        /// </summary>
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
    }
}

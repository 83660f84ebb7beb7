/*
 * Unwrapped WCF message raised when an authentication ticket expires. It names the activity and
 * the authenticated activity, the user and org, the SessionBase, the request data and an SFMTag.
 * It carries no PublicUserInfo and no authentication method members.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvAuthTicketExpired 
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }
     
        [MessageBodyMember]
        public string AuthenticatedActivityTag { get; set; }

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
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver writes this as UTC and reads it back as local time, so after a round
        /// trip it is in the reading process's local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

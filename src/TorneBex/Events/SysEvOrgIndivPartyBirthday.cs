/*
 * Signals a party birthday for an organization, as an unwrapped WCF message. It carries the
 * session token and context, flat application, activity, user and organization identifiers, and
 * the common event fields, but no party record.
 */
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvOrgIndivPartyBirthday
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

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
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Unlike the other events, this date has no BsonDateTimeOptions, so MongoDB's default
        /// applies and it reads back with UTC kind. For example, 12:00 local on a UTC+3 host
        /// returns as 09:00 UTC.
        /// </summary>
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

/*
 * Reports that a user was deleted, as an unwrapped WCF message. Flat identifiers and the session
 * context travel with a full UserInfo snapshot of the deleted user, since the user record may no
 * longer be retrievable afterwards.
 */
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvUserDeleted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string OrgExternalReference { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// UserId and OrgId are also present inside CustomerUserInfo, and no code here keeps the
        /// copies consistent.
        /// </summary>
        [MessageBodyMember]
        public int UserId { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        /// Written to MongoDB as UTC and read back as server local time.
        /// </summary>
        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public UserInfo CustomerUserInfo { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

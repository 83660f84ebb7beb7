using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// No SessionToken or ApplicationTag here. The user is identified by FirstLoginUsername, UserId
    /// and OrgId.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFirstLoginFailed
    {
        [MessageBodyMember]
        public string FirstLoginUsername { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// Plain ints, so an unset id arrives as 0 and cannot be told from a real 0.
        /// </summary>
        [MessageBodyMember]
        public int UserId { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        /// <summary>
        /// Authenticated user session object does not apply here, because
        /// user cannot still be authenticated if this event ends up being
        /// raised. Therefore we pass just normal (public) object for hashing
        /// publick information associated with the user.
        /// </summary>
        public SessionBase PublicUserInfo { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Kept in UTC by MongoDB and read back as local time.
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

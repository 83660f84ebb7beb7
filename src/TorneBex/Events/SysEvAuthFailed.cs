/*
 * Unwrapped WCF message for a failed authentication. It carries user and org ids, session data,
 * the authenticated activity and context, the method used and the attempts left before locks
 * apply. With IsWrapped false, each body member is its own part placed directly in the message
 * body. None sets Order, so WCF lays the parts out alphabetically rather than in declaration
 * order.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvAuthFailed 
    {
        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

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

        /// <summary>
        /// This has the same SessionBase type as the member above but is a separate body part, so a
        /// sender can fill either one independently.
        /// </summary>
        [MessageBodyMember]
        public SessionBase PublicUserInfo { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string AuthenticatedActivityTag { get; set; }

        [MessageBodyMember]
        public string AuthenticatedActivityContext { get; set; }

        [MessageBodyMember]
        public string AuthMethodTag { get; set; }

        [MessageBodyMember]
        public string AuthMethodName { get; set; }

        /// <summary>
        /// These counts are nullable, so a missing count stays distinct from zero attempts left;
        /// SysEvLoginFailed carries the same pair.
        /// </summary>
        [MessageBodyMember]
        public int? AttemptsUntilTempLock { get; set; }

        [MessageBodyMember]
        public int? AttemptsUntilPermLock { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

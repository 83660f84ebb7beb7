/*
 * An unwrapped WCF message carrying an OTP and its length, validity, generation and expiry dates
 * and remaining resend trials. It also carries ids, a session token, two SessionBase members, auth
 * method details, request context and one notification party. All of these are plain
 * auto-properties: nothing generates the OTP, computes its dates or checks that the counts agree.
 * Each member is its own body part, ordered by name on the wire.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvServerMFASent
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
        /// <summary>
        /// This has the same type as SessionBase but is a separate member, and the class does not
        /// relate the two.
        /// </summary>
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
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public string AuthMethodTag { get; set; }
        [MessageBodyMember()]
        public string AuthMethodName { get; set; }
        /// <summary>
        /// This is kept as a string, so leading zeros or letters survive as given. OTPLength is not
        /// checked against it.
        /// </summary>
        [MessageBodyMember()]
        public string OTP { get; set; }
        [MessageBodyMember()]
        public int OTPValiditySecs { get; set; }
        [MessageBodyMember()]
        public int OTPLength { get; set; }
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPGenerationDate { get; set; }
        /// <summary>
        /// This shares Kind Local with the other dates, so MongoDB reads return all of them in the
        /// same local time.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPExpiryDate { get; set; }
        [MessageBodyMember()]
        public int RemainingResendTrials { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// This is one NotificationPartyInfo rather than a list, so a single party at most travels
        /// with the event.
        /// </summary>
        [MessageBodyMember()]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }
}

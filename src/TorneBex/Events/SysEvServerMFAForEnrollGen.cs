/*
 * An unwrapped WCF message carrying an OTP together with its length, validity in seconds,
 * generation and expiry dates and remaining resend trials. It also carries ids, a session, auth
 * method details, request context and a single notification party. The class only holds these
 * values. It does not create the OTP or derive OTPExpiryDate from OTPGenerationDate and
 * OTPValiditySecs, so keeping them consistent is left to whoever fills the event.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvServerMFAForEnrollGen
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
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
        [MessageBodyMember()]
        public string OTP { get; set; }
        [MessageBodyMember()]
        public int OTPValiditySecs { get; set; }
        /// <summary>
        /// This is a separate int, and nothing checks that it equals OTP.Length.
        /// </summary>
        [MessageBodyMember()]
        public int OTPLength { get; set; }
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPGenerationDate { get; set; }
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPExpiryDate { get; set; }
        /// <summary>
        /// Because this is a plain int, an unset count reads as 0.
        /// </summary>
        [MessageBodyMember()]
        public int RemainingResendTrials { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// This is a single NotificationPartyInfo here, not the list that the cut-off and
        /// business-day events use.
        /// </summary>
        [MessageBodyMember()]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }
}

/*
 * An unwrapped WCF message with the same OTP fields as SysEvServerMFAForEnrollGen plus an
 * OrgExternalReference string, but with no notification party member. The class computes none of
 * its values: OTP, dates and counters arrive exactly as the sender set them.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvServerMFAForEnrollResent
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        /// <summary>
        /// This string travels beside the int OrgId, and the class does not link the two.
        /// </summary>
        [MessageBodyMember()]
        public string OrgExternalReference { get; set; }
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
        /// <summary>
        /// This is a validity in seconds, for example: with 300 and OTPGenerationDate 10:00:00, a
        /// consistent OTPExpiryDate is 10:05:00, but nothing here calculates either date.
        /// </summary>
        [MessageBodyMember()]
        public int OTPValiditySecs { get; set; }
        [MessageBodyMember()]
        public int OTPLength { get; set; }
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPGenerationDate { get; set; }
        /// <summary>
        /// MongoDB stores this as UTC and reads it back in the local zone of the reading process.
        /// Unset, it is DateTime.MinValue.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPExpiryDate { get; set; }
        /// <summary>
        /// Since 0 is also the default, a receiver cannot tell "no trials left" from "never set".
        /// </summary>
        [MessageBodyMember()]
        public int RemainingResendTrials { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

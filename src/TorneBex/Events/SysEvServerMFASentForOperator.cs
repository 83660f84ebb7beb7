/*
 * Holds the same members as SysEvServerMFASent, plus three strings: StoreName, OperatorId and
 * OperatorName. The OTP, its dates and its counters are stored exactly as assigned, with no
 * derivation or checks. Each property becomes a separate part under the SOAP body. With no Order
 * set, the parts go out alphabetically by name, so a renamed property can change the message
 * layout for receivers.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvServerMFASentForOperator
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
        [MessageBodyMember()]
        public SessionBase PublicUserInfo { get; set; }
        [MessageBodyMember()]
        public string ApplicationTag { get; set; }
        [MessageBodyMember()]
        public string ActivityTag { get; set; }
        /// <summary>
        /// UserId is an int while OperatorId is a string, and the class does not relate them.
        /// </summary>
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
        /// The OTP string and OTPLength are independent members, and nothing here checks that they
        /// match.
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
        /// Stored through MongoDB as UTC and returned as local time on reads. If unset, it is
        /// DateTime.MinValue, which is earlier than any real generation date.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPExpiryDate { get; set; }
        [MessageBodyMember()]
        public int RemainingResendTrials { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember()]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
        [MessageBodyMember()]
        public string StoreName { get; set; }
        /// <summary>
        /// This is a string identifier with no format check. Unassigned, it is null.
        /// </summary>
        [MessageBodyMember()]
        public string OperatorId { get; set; }
        /// <summary>
        /// This is set independently of OperatorId, so the two can disagree.
        /// </summary>
        [MessageBodyMember()]
        public string OperatorName { get; set; }
    }
}

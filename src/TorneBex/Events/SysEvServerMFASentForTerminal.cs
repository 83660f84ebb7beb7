/*
 * Holds the same members as SysEvServerMFASent, plus two strings, StoreName and TerminalId. Every
 * property is an unchecked auto-property, so the OTP, its validity, its dates and the remaining
 * trials are carried exactly as the sender set them. The members travel as separate parts directly
 * under the SOAP body, in alphabetical order by name.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvServerMFASentForTerminal
    {
        [MessageBodyMember()]
        public string SessionToken { get; set; }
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
        /// <summary>
        /// This is separate from PublicUserInfo even though both are SessionBase, and the class
        /// does not keep them in step.
        /// </summary>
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
        [MessageBodyMember()]
        public int OTPLength { get; set; }
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPGenerationDate { get; set; }
        /// <summary>
        /// The MongoDB driver keeps this as UTC and converts it to local time on reads. Nothing
        /// compares it with OTPGenerationDate.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime OTPExpiryDate { get; set; }
        /// <summary>
        /// Because this is an int, unset reads as 0.
        /// </summary>
        [MessageBodyMember()]
        public int RemainingResendTrials { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember()]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
        [MessageBodyMember()]
        public string StoreName { get; set; }
        /// <summary>
        /// This is a free-form string with no check here. It stays null unless the sender assigns
        /// it.
        /// </summary>
        [MessageBodyMember()]
        public string TerminalId { get; set; }
    }
}

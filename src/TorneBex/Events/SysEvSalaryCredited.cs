using System;
using System.ServiceModel;
using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// System event raised when customer salary is credited
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvSalaryCredited
    {
        /// <summary>
        /// Language of values
        /// </summary>
        [MessageBodyMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Org ID
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        /// Application tag
        /// </summary>
        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        /// <summary>
        /// System event ID
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        /// System event tag
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Event date/Time
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        /// Customer full name
        /// </summary>
        [MessageBodyMember]
        public string OrgFullName { get; set; }

        /// <summary>
        /// Customer FP number
        /// </summary>
        [MessageBodyMember]
        public string FPNumber { get; set; }

        /// <summary>
        /// Transaction currency code
        /// </summary>
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }

        /// <summary>
        /// Transaction amount
        /// </summary>
        [MessageBodyMember]
        public string TxnAmount { get; set; }       

        /// <summary>
        /// Transaction date/time
        /// </summary>
        [MessageBodyMember]
        public string TxnDate { get; set; }

        /// <summary>
        /// User notification info
        /// </summary>
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }
}

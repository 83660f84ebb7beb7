using System;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// Standard bank transaction base
    /// </summary>
    [DataContract]

    public class StdBankTxnBase
    {
        /// <summary>
        /// Transaction reference
        /// </summary>
        [DataMember]
        public string TxnReference { get; set; }

        /// <summary>
        /// User info of the initiater
        /// </summary>
        [DataMember]
        public UserInfo InitiatorUserInfo { get; set; }

        /// <summary>
        /// Transaction channel tag
        /// </summary>
        [DataMember]
        public string TxnChannelTag { get; set; }

        /// <summary>
        /// Transaction platform tag
        /// </summary>
        [DataMember]
        public string TxnPlatformTag { get; set; }

        /// <summary>
        /// AppTag from where this request originates
        /// </summary>
        [DataMember]
        public string ApplicationTag { get; set; }

        /// <summary>
        /// Application release Id
        /// </summary>
        [DataMember]
        public string TxnAppReleaseId { get; set; }

        /// <summary>
        /// Transaction Activity tag
        /// </summary>
        [DataMember]
        public string TxnActivityTag { get; set; }

        /// <summary>
        /// Transaction context
        /// </summary>
        [DataMember]
        public string TxnContext { get; set; }

        /// <summary>
        /// Transaction Language Code
        /// </summary>
        [DataMember]
        public string TxnLanguageCode { get; set; }

        /// <summary>
        /// The transaction is composite
        /// </summary>
        [DataMember]
        public string IsComposite { get; set; }

        /// <summary>
        /// The transaction is a bulk txn
        /// </summary>
        [DataMember]
        public string IsBulk { get; set; }

        /// <summary>
        /// Child transaction
        /// </summary>
        [DataMember]
        public StdBankTxnBase ChildStdBankTxnBase { get; set; }

        /// <summary>
        /// Composite transaction Id
        /// </summary>
        [DataMember]
        public string CompositeTxnId { get; set; }

        /// <summary>
        /// Composite transaction sequence
        /// </summary>
        [DataMember]
        public string CompositeTxnSequence { get; set; }

        /// <summary>
        /// Bulk transaction Id
        /// </summary>
        [DataMember]
        public string BulkTxnId { get; set; }

        /// <summary>
        /// Bulk transaction sequence
        /// </summary>
        [DataMember]
        public string TxnSequence { get; set; }

        /// <summary>
        /// Parent (original) request Id by which, this request is being repeated  
        /// </summary>
        [DataMember]
        public string RepeatTxnId { get; set; }

        /// <summary>
        /// Transaction initiation date/time
        /// </summary>
        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime InitiationDateTime { get; set; }

        /// <summary>
        /// Transaction expiry date/time
        /// </summary>
        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? ExpiryDateTime { get; set; }

        /// <summary>
        /// Transaction future execution date/time
        /// </summary>
        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? FutureExecutionDateTime { get; set; }

        /// <summary>
        /// Transaction posting date/time
        /// </summary>
        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? PostingDateTime { get; set; }

        /// <summary>
        /// External transaction reference
        /// </summary>
        [DataMember]
        public string TxnExternalReference { get; set; }

        /// <summary>
        /// Transaction pre-execution (notifications) disclaimer
        /// </summary>
        [DataMember]
        public string PreExecutionDisclaimer { get; set; }

        /// <summary>
        /// Transaction post (notifications) disclaimer
        /// </summary>
        [DataMember]
        public string PostExecutionDisclaimer { get; set; }
        
        /// <summary>
        /// Transaction approval status
        /// </summary>
        [DataMember]
        public StatusObject TxnApprovalStatus { get; set; }

        /// <summary>
        /// Transaction execution status
        /// </summary>
        [DataMember]
        public StatusObject TxnExecutionStatus { get; set; }

        /// <summary>
        /// Payment notification status
        /// </summary>
        [DataMember]
        public StatusObject PaymentNotificationStatus { get; set; }

        /// <summary>
        /// The current reconciliation status for this transaction
        /// </summary>
        [DataMember]
        public StatusObject ReconciliationStatus { get; set; }

        /// <summary>
        /// The current settlement status for this transaction
        /// </summary>
        [DataMember]
        public StatusObject SettlementStatus { get; set; }

        /// <summary>
        /// Last transaction action (approve/reject etc)
        /// </summary>
        [DataMember]
        public TxnAction LastTxnAction { get; set; }

    }
}

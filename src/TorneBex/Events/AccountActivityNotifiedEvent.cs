/*
 * Defines an account activity notification as an unwrapped WCF message: the event identity,
 * request and session context, the parties to notify and a list of transaction lines are each
 * placed directly in the message body. Each transaction line is an opt-in data contract, so a
 * property added to it without [DataMember] is left out of serialization.
 */
#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

#endregion

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class AccountActivityNotifiedEvent
    {
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver stores DateTime in UTC, and this option turns SysEvDate back into
        /// local time when it is read. TransactionDate has no such option, so it comes back with
        /// the driver's default UTC kind.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember] public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public List<AccountActivityNotifiedEventTransaction> Transactions { get; set; }
    }

    [DataContract]
    public class AccountActivityNotifiedEventTransaction
    {
        [DataMember]
        public string FinancialInstitutionTag { get; set; }

        [DataMember]
        public string FinancialInstitutionName { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string AccountTypeTag { get; set; }

        [DataMember]
        public string AccountTypeName { get; set; }

        [DataMember]
        public string TransactionRef { get; set; }

        [DataMember]
        public DateTime TransactionDate { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public string Side { get; set; }
    }
}

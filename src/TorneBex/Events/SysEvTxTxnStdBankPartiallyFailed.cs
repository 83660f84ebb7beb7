/*
 * Describes a partially failed StdBank transaction as an unwrapped WCF message whose properties
 * each become a direct body element. It holds caller session and organisation context, the event
 * header, the transaction base and action, a TxnApprovers list and one property per transaction
 * kind, matching the failed event field for field.
 */
#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

#endregion

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class SysEvTxTxnStdBankPartiallyFailed
    {
        [MessageBodyMember] public string SessionToken { get; set; }

        [MessageBodyMember] public SessionBase SessionBase { get; set; }

        [MessageBodyMember] public string ApplicationTag { get; set; }

        [MessageBodyMember] public string OrgExternalReference { get; set; }

        [MessageBodyMember] public string ActivityTag { get; set; }

        [MessageBodyMember] public int UserId { get; set; }

        [MessageBodyMember] public int OrgId { get; set; }

        // System Event Information
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }

        /// <summary>
        /// The Local kind option makes the MongoDB driver return SysEvDate as local time rather
        /// than the UTC it stores.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public StdBankTxnBase StdBankTxnBase { get; set; }
        [MessageBodyMember] public TxnAction TxnAction { get; set; }

        [MessageBodyMember]
        public List<TxnApprovers> TxnApprovers { get; set; }

        /// <summary>
        /// These transaction-kind properties are unrelated references, and the type sets no rule on
        /// how many of them are filled.
        /// </summary>
        [MessageBodyMember] public TxnIntraBankCash TxnIntraBankCash { get; set; }
        [MessageBodyMember] public TxnIntraBankAccount TxnIntraBankAccount { get; set; }
        [MessageBodyMember] public TxnAccountToAccount TxnAccountToAccount { get; set; }
        [MessageBodyMember] public TxnCardPayment TxnCardPayment { get; set; }
        [MessageBodyMember] public TxnInterBankDomestic TxnInterBankDomestic { get; set; }
        [MessageBodyMember] public TxnInterBankInternational TxnInterBankInternational { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
}

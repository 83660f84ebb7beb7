/*
 * Describes a failed StdBank transaction as an unwrapped WCF message, so each property stands as a
 * direct body element. Its fields match those of the executed event: caller context, event header,
 * transaction base and action, a TxnApprovers list and one property per transaction kind.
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
    public class SysEvTxTxnStdBankFailed
    {
        [MessageBodyMember] public string SessionToken { get; set; }

        [MessageBodyMember] public SessionBase SessionBase { get; set; }

        [MessageBodyMember] public string ApplicationTag { get; set; }

        [MessageBodyMember] public string OrgExternalReference { get; set; }

        [MessageBodyMember] public string ActivityTag { get; set; }

        /// <summary>
        /// UserId and OrgId are value types, so a message without them yields 0 instead of null.
        /// </summary>
        [MessageBodyMember] public int UserId { get; set; }

        [MessageBodyMember] public int OrgId { get; set; }

        // System Event Information
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public StdBankTxnBase StdBankTxnBase { get; set; }
        [MessageBodyMember] public TxnAction TxnAction { get; set; }

        [MessageBodyMember]
        public List<TxnApprovers> TxnApprovers { get; set; }

        /// <summary>
        /// Each transaction-kind property is an independent reference that may be left null, and
        /// nothing in this type checks that exactly one is set.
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

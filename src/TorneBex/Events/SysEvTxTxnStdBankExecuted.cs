/*
 * Describes an executed StdBank transaction as an unwrapped WCF message, with each property sent
 * as its own body element. It repeats the session, organisation and event-header fields of the
 * other transaction events, then the transaction base, action, a TxnApprovers list and one
 * property per transaction kind.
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
    public class SysEvTxTxnStdBankExecuted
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
        /// BsonDateTimeOptions with Local kind makes the MongoDB driver, which keeps DateTime
        /// values in UTC, convert SysEvDate to local time when it reads it back.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public StdBankTxnBase StdBankTxnBase { get; set; }
        [MessageBodyMember] public TxnAction TxnAction { get; set; }

        /// <summary>
        /// Unlike the initiated and approval-received events, this one has no NextApprovers list.
        /// </summary>
        [MessageBodyMember]
        public List<TxnApprovers> TxnApprovers { get; set; }

        [MessageBodyMember] public TxnIntraBankCash TxnIntraBankCash { get; set; }
        [MessageBodyMember] public TxnIntraBankAccount TxnIntraBankAccount { get; set; }
        [MessageBodyMember] public TxnAccountToAccount TxnAccountToAccount { get; set; }
        [MessageBodyMember] public TxnCardPayment TxnCardPayment { get; set; }
        [MessageBodyMember] public TxnInterBankDomestic TxnInterBankDomestic { get; set; }
        [MessageBodyMember] public TxnInterBankInternational TxnInterBankInternational { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
}

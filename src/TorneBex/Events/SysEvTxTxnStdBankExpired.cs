/*
 * Describes an expired StdBank transaction as an unwrapped WCF message, with each property
 * becoming its own element in the message body. It carries caller session and organisation
 * context, the event header, the transaction base and action, both an approver list and a
 * next-approver list, and one property per transaction kind.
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
    public class SysEvTxTxnStdBankExpired
    {
        /// <summary>
        /// SessionToken is a separate string from SessionBase, so the two are filled independently
        /// and neither is derived from the other here.
        /// </summary>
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

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public StdBankTxnBase StdBankTxnBase { get; set; }
        [MessageBodyMember] public TxnAction TxnAction { get; set; }

        [MessageBodyMember]
        public List<TxnApprovers> TxnApprovers { get; set; }

        /// <summary>
        /// NextApprovers shares its element type with TxnApprovers. The cancelled event is the only
        /// other one shown that has both lists.
        /// </summary>
        [MessageBodyMember]
        public List<TxnApprovers> NextApprovers { get; set; }

        [MessageBodyMember] public TxnIntraBankCash TxnIntraBankCash { get; set; }
        [MessageBodyMember] public TxnIntraBankAccount TxnIntraBankAccount { get; set; }
        [MessageBodyMember] public TxnAccountToAccount TxnAccountToAccount { get; set; }
        [MessageBodyMember] public TxnCardPayment TxnCardPayment { get; set; }
        [MessageBodyMember] public TxnInterBankDomestic TxnInterBankDomestic { get; set; }
        [MessageBodyMember] public TxnInterBankInternational TxnInterBankInternational { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
}

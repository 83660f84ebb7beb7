/*
 * Describes an initiated StdBank transaction as an unwrapped WCF message, with every property sent
 * as its own body element. Besides caller context and the event header, it carries the transaction
 * base, a second base named ReplayTxnBase, the action, a NextApprovers list and one property per
 * transaction kind.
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
    public class SysEvTxTxnStdBankInitiated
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

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public StdBankTxnBase StdBankTxnBase { get; set; }
        /// <summary>
        /// ReplayTxnBase has the same type as StdBankTxnBase, so two full transaction bases can
        /// travel in one message. Only this event and the prepared event carry it.
        /// </summary>
        [MessageBodyMember] public StdBankTxnBase ReplayTxnBase { get; set; }
        [MessageBodyMember] public TxnAction TxnAction { get; set; }

        /// <summary>
        /// There is no TxnApprovers list here, only NextApprovers.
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

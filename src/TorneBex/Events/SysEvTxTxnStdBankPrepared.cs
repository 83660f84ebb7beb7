/*
 * Describes a prepared StdBank transaction as an unwrapped WCF message, with each property
 * becoming its own element in the message body. It carries caller context, the event header, the
 * transaction base with a second ReplayTxnBase, the action and one property per transaction kind.
 */
#region

using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

#endregion

namespace TorneBex.Events
{
    /// <summary>
    /// This is the only transaction event shown without any approver list, which is why this file
    /// does not import System.Collections.Generic.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvTxTxnStdBankPrepared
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
        /// ReplayTxnBase reuses the StdBankTxnBase type, so a second complete base travels next to
        /// the first, as in the initiated event.
        /// </summary>
        [MessageBodyMember] public StdBankTxnBase ReplayTxnBase { get; set; }
        [MessageBodyMember] public TxnAction TxnAction { get; set; }

        [MessageBodyMember] public TxnIntraBankCash TxnIntraBankCash { get; set; }
        [MessageBodyMember] public TxnIntraBankAccount TxnIntraBankAccount { get; set; }
        [MessageBodyMember] public TxnAccountToAccount TxnAccountToAccount { get; set; }
        [MessageBodyMember] public TxnCardPayment TxnCardPayment { get; set; }
        [MessageBodyMember] public TxnInterBankDomestic TxnInterBankDomestic { get; set; }
        [MessageBodyMember] public TxnInterBankInternational TxnInterBankInternational { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
}

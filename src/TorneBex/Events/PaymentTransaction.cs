/*
 * A data contract describing one payment transaction. It holds the id and reference, the reversal,
 * refund, replay, resurrect, bulk and composite flags, currency and amounts, payment type, option
 * and method, bill reference, dates and business day. The notification events carry it as their
 * PaymentTransaction member.
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class PaymentTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        [DataMember]
        public bool IsReversal { get; set; }

        [DataMember]
        public bool IsRefund { get; set; }

        [DataMember]
        public bool IsReplay { get; set; }

        [DataMember]
        public bool IsResurrect { get; set; }

        [DataMember]
        public bool IsBulk { get; set; }

        [DataMember]
        public bool IsComposite { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The three amounts are set independently, and nothing here derives TotalPaymentAmount
        /// from the other two.
        /// </summary>
        [DataMember]
        public decimal PaymentAmount { get; set; }

        [DataMember]
        public decimal PayerFeesAmount { get; set; }

        [DataMember]
        public decimal TotalPaymentAmount { get; set; }

        [DataMember]
        public int PaymentTypeId { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public int? PaymentOptionId { get; set; }

        [DataMember]
        public string PaymentOptionName { get; set; }

        [DataMember]
        public string PaymentMethodName { get; set; }

        [DataMember]
        public string BillExternalRef { get; set; }

        [DataMember]
        public System.DateTime? PostingDate { get; set; }

        /// <summary>
        /// This member is named InitiationDateTime and is nullable, unlike InitiationDate in the
        /// other transaction contracts, so its serialized element name differs from theirs.
        /// </summary>
        [DataMember]
        public System.DateTime? InitiationDateTime { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public System.DateTime? BusinessDay { get; set; }

        [DataMember]
        public decimal? BusinessDayInstance { get; set; }
    }
}

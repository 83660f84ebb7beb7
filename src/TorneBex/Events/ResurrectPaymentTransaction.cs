/*
 * A data contract for a resurrected payment transaction. It matches ReversePaymentTransaction
 * member for member except that IsResurrect replaces IsReversal, and both add DerivedPaymentTxnRef
 * next to PaymentTxnRef.
 */
using System;
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class ResurrectPaymentTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        /// <summary>
        /// DerivedPaymentTxnRef is a second reference string held alongside PaymentTxnRef, and the
        /// contract itself sets no link between the two.
        /// </summary>
        [DataMember]
        public string DerivedPaymentTxnRef { get; set; }

        /// <summary>
        /// IsResurrect is a plain bool that defaults to false, and nothing in the class forces it
        /// to true for this type.
        /// </summary>
        [DataMember]
        public bool IsResurrect { get; set; }

        [DataMember]
        public bool IsBulk { get; set; }

        [DataMember]
        public bool IsComposite { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public decimal PaymentAmount { get; set; }
        
        [DataMember]
        public decimal PayerFeesAmount { get; set; }

        /// <summary>
        /// TotalPaymentAmount is set independently of PaymentAmount and PayerFeesAmount, and no
        /// computation happens here.
        /// </summary>
        [DataMember]
        public decimal TotalPaymentAmount { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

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
        public DateTime? BusinessDay { get; set; }

        [DataMember]
        public decimal? BusinessDayInstance { get; set; }

        [DataMember]
        public DateTime? PostingDate { get; set; }

        /// <summary>
        /// InitiationDate is non-nullable, unlike PostingDate, so an unset value reads
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InitiationDate { get; set; }
    }
}

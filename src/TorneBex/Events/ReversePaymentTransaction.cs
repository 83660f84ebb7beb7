/*
 * A data contract for a reversal of a payment transaction. It carries both PaymentTxnRef and
 * DerivedPaymentTxnRef, the IsReversal, IsBulk and IsComposite flags, currency, amounts, payee,
 * payment type, option and method, bill reference and dates.
 */
using System;
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class ReversePaymentTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        [DataMember]
        public string DerivedPaymentTxnRef { get; set; }

        /// <summary>
        /// IsReversal defaults to false when not assigned, and the class does not set it for
        /// itself.
        /// </summary>
        [DataMember]
        public bool IsReversal { get; set; }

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

        [DataMember]
        public decimal TotalPaymentAmount { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public int PaymentTypeId { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        /// <summary>
        /// PaymentOptionId is nullable, so null marks an absent payment option instead of 0.
        /// </summary>
        [DataMember]
        public int? PaymentOptionId { get; set; }

        [DataMember]
        public string PaymentOptionName { get; set; }

        [DataMember]
        public string PaymentMethodName { get; set; }

        [DataMember]
        public string BillExternalRef { get; set; }

        /// <summary>
        /// BusinessDay and BusinessDayInstance are nullable here, while the recon events carry
        /// business day values as strings.
        /// </summary>
        [DataMember]
        public DateTime? BusinessDay { get; set; }

        [DataMember]
        public decimal? BusinessDayInstance { get; set; }

        [DataMember]
        public DateTime? PostingDate { get; set; }

        [DataMember]
        public DateTime InitiationDate { get; set; }
    }
}

/*
 * Carries one payment transaction's ids, flags, amounts, payment type and option details, bill
 * reference and dates as a data contract. DataContractSerializer writes only the properties marked
 * DataMember, and because none sets an Order it writes them in alphabetical order.
 */
using System;
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class ClearExceptionPaymentTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        [DataMember]
        public bool IsReversal { get; set; }

        [DataMember]
        public bool IsBulk { get; set; }

        [DataMember]
        public bool IsComposite { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// PaymentAmount, PayerFeesAmount and TotalPaymentAmount are independent auto-properties.
        /// Nothing here computes the total, so whoever fills the object must keep the three
        /// consistent.
        /// </summary>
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
        /// Unlike the nullable dates above, InitiationDate is a non-nullable DateTime, so it reads
        /// DateTime.MinValue if it is never assigned.
        /// </summary>
        [DataMember]
        public DateTime InitiationDate { get; set; }
    }
}

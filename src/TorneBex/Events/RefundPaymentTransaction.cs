/*
 * A data contract for a refunded payment transaction, with the same members as
 * ClearExceptionPaymentTransaction minus its reversal, bulk and composite flags.
 * DataContractSerializer writes only the DataMember properties, in alphabetical order since none
 * sets an Order.
 */
using System;
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class RefundPaymentTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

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
        /// PaymentOptionId is nullable, so a transaction with no payment option serializes it as
        /// null rather than 0.
        /// </summary>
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
        /// InitiationDate is non-nullable, so an unset value becomes DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime InitiationDate { get; set; }
    }
}

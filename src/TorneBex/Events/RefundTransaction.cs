/*
 * A smaller refund data contract than RefundPaymentTransaction. It keeps the ids, currency, the
 * three amounts, payment method and dates, but has no payee, payment type, payment option or bill
 * reference.
 */
using System;
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class RefundTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Nothing here ties TotalPaymentAmount to the other two amounts, so callers must keep them
        /// consistent.
        /// </summary>
        [DataMember]
        public decimal PaymentAmount { get; set; }
        
        [DataMember]
        public decimal PayerFeesAmount { get; set; }

        [DataMember]
        public decimal TotalPaymentAmount { get; set; }

        [DataMember]
        public string PaymentMethodName { get; set; }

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

/*
 * A data contract that pairs a payment transaction id with its bill reference and payment
 * reference, serialized through its three DataMember properties.
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class ExpiredBill
    {
        [DataMember]
        public long PaymentTransactionId { get; set; }
        
        [DataMember]
        public string BillExternalRef { get; set; }
        
        [DataMember]
        public string PaymentTxnRef { get; set; }
    }
}

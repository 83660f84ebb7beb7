using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace TorneBex.Events
{
    /// <summary>
    /// A transaction from one account to another
    /// </summary>
    [DataContract]
    public class TxnAccountToAccount
    {
        /// <summary>
        /// Source account FP number
        /// </summary>
        [DataMember]
        public string SrcFPNumber { get; set; }

        /// <summary>
        /// Destination account FP number
        /// </summary>
        [DataMember]
        public string DestFPNumber { get; set; }

        /// <summary>
        /// Transaction currency
        /// </summary>
        [DataMember]
        public string TxnCurrency { get; set; }

        /// <summary>
        /// Transaction amount
        /// </summary>
        [DataMember]
        public decimal TxnAmount { get; set; }

        /// <summary>
        /// Source account currency
        /// </summary>
        [DataMember]
        public string SrcCurrency { get; set; }

        /// <summary>
        /// Source account amount
        /// </summary>
        [DataMember]
        public decimal SrcAmount { get; set; }

        /// <summary>
        /// Destination account currency
        /// </summary>
        [DataMember]
        public string DestCurrency { get; set; }

        /// <summary>
        /// Destication account amount
        /// </summary>
        [DataMember]
        public decimal DestAmount { get; set; }

        /// <summary>
        /// Fees arising from transaction on source account
        /// </summary>
        [DataMember]
        public decimal FeesAmountOnSrc { get; set; }

        /// <summary>
        /// Fees arising from transaction on destication account
        /// </summary>
        [DataMember]
        public decimal FeesAmountOnDest { get; set; }
    }
}

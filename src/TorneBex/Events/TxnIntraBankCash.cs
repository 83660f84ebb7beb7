using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace TorneBex.Events
{
    /// <summary>
    /// A transaction for cash withdrawal of another customer(from same bank)
    /// </summary>
    [DataContract]
    public class TxnIntraBankCash
    {
        /// <summary>
        /// Source account FP number
        /// </summary>
        [DataMember]
        public string SrcFPNumber { get; set; }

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
        /// Beneficiary account currency
        /// </summary>
        [DataMember]
        public string DestCurrency { get; set; }

        /// <summary>
        /// Beneficiary account amount
        /// </summary>
        [DataMember]
        public decimal DestAmount { get; set; }

        /// <summary>
        /// Fees arising from transaction on source account
        /// </summary>
        [DataMember]
        public decimal FeesAmountOnSrc { get; set; }

        /// <summary>
        /// Fees arising from transaction on destictaion account
        /// </summary>
        [DataMember]
        public decimal FeesAmountOnDest { get; set; }

        /// <summary>
        /// Beneficiary tracking ID
        /// </summary>
        [DataMember]
        public int BeneficiaryId { get; set; }

        /// <summary>
        /// Beneficiary name
        /// </summary>
        [DataMember]
        public string BeneficiaryName { get; set; }

        /// <summary>
        /// Beneficiary account number
        /// </summary>
        [DataMember]
        public string BeneficiaryAccountNumber { get; set; }

        /// <summary>
        /// Beneficiary account holder name
        /// </summary>
        [DataMember]
        public string BeneficiaryAccountHolderName { get; set; }
    }
}

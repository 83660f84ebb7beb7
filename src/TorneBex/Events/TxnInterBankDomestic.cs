using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace TorneBex.Events
{
    /// <summary>
    /// A transaction for funds transfer to beneficiary in another bank (in domestic currency)
    /// </summary>
    [DataContract]
    public class TxnInterBankDomestic
    {
        /// <summary>
        /// Source account FP number
        /// </summary>
        [DataMember]
        public string SrcFPNumber { get; set; }

        /// <summary>
        /// Beneficiary IBAN
        /// </summary>
        [DataMember]
        public string IBAN { get; set; }

        /// <summary>
        /// Source account amount
        /// </summary>
        [DataMember]
        public decimal SrcAmount { get; set; }

        /// <summary>
        /// Beneficiary account currency
        /// </summary>
        [DataMember]
        public string BeneficiaryCurency { get; set; }

        /// <summary>
        /// Beneficiary account amount
        /// </summary>
        [DataMember]
        public decimal TransferAmount { get; set; }

        /// <summary>
        /// Fees arising from transaction on source account
        /// </summary>
        [DataMember]
        public decimal FeesAmountOnSrc { get; set; }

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
        /// Beneficiary bank country code
        /// </summary>
        [DataMember]
        public string BeneficiaryBankCountryCode { get; set; }

        /// <summary>
        /// Beneficiary bank name
        /// </summary>
        [DataMember]
        public string BeneficiaryBankName { get; set; }

        /// <summary>
        /// Beneficiary bank SWIFT code
        /// </summary>
        [DataMember]
        public string BeneficiaryBankSWIFTCode { get; set; }

        /// <summary>
        /// Funds transfer fee option tag
        /// </summary>
        [DataMember]
        public string FTFeeOptionTag { get; set; }

        /// <summary>
        /// FT routing scheme tag
        /// </summary>
        [DataMember]
        public string FTRountingSchemeTag { get; set; }

        /// <summary>
        /// Sender reference sent to destination bank
        /// </summary>
        [DataMember]
        public string SWIFTSenderReference { get; set; }
    }
}

using Newtonsoft.Json;
using System.Collections.Generic;

namespace Proxies.TxDataMart
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PayeeReconLogException
    {
        [JsonProperty("PaymentTxnRef", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PaymentTxnRef { get; set; }

        [JsonProperty("MatchResults", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MatchResults { get; set; }

        [JsonProperty("MismatchDetails", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MismatchDetails { get; set; }

        [JsonProperty("ReconAction", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReconAction { get; set; }

        [JsonProperty("SrcMatchRecord", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RecordItem> SrcMatchRecord { get; set; }

        [JsonProperty("DstMatchRecord", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RecordItem> DstMatchRecord { get; set; }

    }

}

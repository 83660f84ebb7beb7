namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// AuthReconLogException
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class AuthReconLogException
    {
        [Newtonsoft.Json.JsonProperty("PaymentTxnRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PaymentTxnRef { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("MatchResults", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MatchResults { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("MismatchDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MismatchDetails { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ReconAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReconAction { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("SrcMatchRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RecordItem>? SrcMatchRecord { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("DstMatchRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RecordItem>? DstMatchRecord { get; set; } = default;
    }
}

namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// AuthReconLog
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class AuthReconLog
    {
        [Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReconStageId { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AuthorizerExternalReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerExternalReference { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AuthorizerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AuthorizerFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerFileName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AuthorizerFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? AuthorizerFileGeneratedAt { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ResultsFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResultsFileName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ResultsFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ResultsFileGeneratedAt { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AbortReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AbortReason { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AuthorizerReconStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerReconStatus { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("TotalTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalTxns { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ClearedTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ClearedTxns { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ExceptionTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExceptionTxns { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("Exceptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<GetRunLogDetailsException>? Exceptions { get; set; } = default;
    }
}

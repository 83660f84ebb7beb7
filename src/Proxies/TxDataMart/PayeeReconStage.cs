namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// PayeeReconStage
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class PayeeReconStage
    {
        [Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReconStageId { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ActorOrgId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ActorOrgId { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ActorExternalReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActorExternalReference { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ActorName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ActorName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("SourceFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SourceFileName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("SourceFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SourceFileGeneratedAt { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("DestinationFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DestinationFileName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("DestinationFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DestinationFileGeneratedAt { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ResultsFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResultsFileName { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("ResultsFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ResultsFileGeneratedAt { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("AboutReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AboutReason { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("PayeeReconStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PayeeReconStatus { get; set; } = default;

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

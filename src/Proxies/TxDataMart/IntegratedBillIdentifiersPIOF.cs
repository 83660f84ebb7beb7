namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// A data object holding related parts identifiers for a IBChargesIntegrationStatement
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class IntegratedBillIdentifiersPIOF
    {
        /// <summary>
        /// The id tag of a parts identified entity
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PIOFId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int PIOFId { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("Value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Value { get; set; } = default;
    }
}

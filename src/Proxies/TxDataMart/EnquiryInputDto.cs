namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// Common set of information in an enquiry request object
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class EnquiryInput
    {
        /// <summary>
        /// The property to filter by.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ColumnName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ColumnName { get; set; } = default!;

        /// <summary>
        /// They value to filter by.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CriteriaValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CriteriaValue { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("Operand", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Operand { get; set; } = default!;

        /// <summary>
        /// The type of the property to filter by.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("IsFullDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFullDateTime { get; set; } = default;
    }
}

namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// The standard result package
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class SFM
    {
        /// <summary>
        /// The common human readable response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Constant", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Constant { get; set; } = default!;

        /// <summary>
        /// The verbose human readable development response
        /// </summary>
        [Newtonsoft.Json.JsonProperty("BackendTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string BackendTag { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("Major", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MajorRetCodes Major { get; set; } = default;

        [Newtonsoft.Json.JsonProperty("Minor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MinorRetCodes>? Minor { get; set; } = default;
    }
}

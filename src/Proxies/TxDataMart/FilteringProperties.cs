namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// Required filterable fields
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class FilteringProperties
    {
        /// <summary>
        /// The table column name to which the filtering will be applied
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ColumnName", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string ColumnName { get; set; } = default!;

        /// <summary>
        /// The filter criteria operand value that will be used to compare against the database value of the column and map to the Resultlist items
        /// </summary>
        [Newtonsoft.Json.JsonProperty("CriteriaValue", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string CriteriaValue { get; set; } = default!;

        /// <summary>
        /// The operand which will evauate the columnname to the criteria operand e.g. &apos;=&apos; (Equals), &apos;>&apos; (Greater Than), &apos;&lt;' (Less Than), &apos;>=&apos; (Greater Than Or Equals), '&lt;=' (Less Than Or Equals) posible values, 
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Operand", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Operand { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("IsFullDateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFullDateTime { get; set; } = default;
    }
}

using Newtonsoft.Json;

namespace Proxies.TxDataMart
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PayeeDestinationFileLogResponse
    {
        [JsonProperty("ReconStageId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }

        [JsonProperty("ActorOrgId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ActorOrgId { get; set; }

        [JsonProperty("SfmTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SfmTag { get; set; }

    }

}

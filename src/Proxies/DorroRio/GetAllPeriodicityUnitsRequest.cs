namespace Proxies.DorroRio {
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetAllPeriodicityUnitsRequest {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        [StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        [JsonProperty("ActivityTag", Required = Required.Always)]
        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        public string ActivityTag { get; set; }

        [JsonProperty("Context", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Context { get; set; }

        [JsonProperty("AuthenticationTicket", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }

        [JsonProperty("FeesTicket", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }

        [JsonProperty("FeesHash", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FeesHash { get; set; }

        [JsonProperty("DeviceIdentifier", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [StringLength(50)]
        public string LocationTag { get; set; }

        [JsonProperty("MethodTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MethodTag { get; set; }

        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
    }
}

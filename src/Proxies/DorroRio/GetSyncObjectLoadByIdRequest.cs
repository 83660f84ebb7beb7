namespace Proxies.DorroRio;

[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
public class GetSyncObjectLoadByIdRequest {
    [Newtonsoft.Json.JsonProperty("LanguageCode", Required = Newtonsoft.Json.Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.ComponentModel.DataAnnotations.StringLength(2)]
public string LanguageCode { get; set; } = default!;

    

    [Newtonsoft.Json.JsonProperty("SessionToken", Required = Newtonsoft.Json.Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.ComponentModel.DataAnnotations.StringLength(64)]
public string SessionToken { get; set; } = default!;

    

    [Newtonsoft.Json.JsonProperty("AppReleaseId", Required = Newtonsoft.Json.Required.Always)]
public int AppReleaseId { get; set; }

    

    [Newtonsoft.Json.JsonProperty("ActivityTag", Required = Newtonsoft.Json.Required.Always)]
    [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
    [System.ComponentModel.DataAnnotations.StringLength(50)]
public string ActivityTag { get; set; } = default!;

    

    [Newtonsoft.Json.JsonProperty("Context", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? Context { get; set; }

    

    [Newtonsoft.Json.JsonProperty("AuthenticationTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? AuthenticationTicket { get; set; }

    

    [Newtonsoft.Json.JsonProperty("FeesTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? FeesTicket { get; set; }

    

    [Newtonsoft.Json.JsonProperty("FeesHash", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? FeesHash { get; set; }

    

    [Newtonsoft.Json.JsonProperty("DeviceIdentifier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.StringLength(50)]
public string? DeviceIdentifier { get; set; }

    

    [Newtonsoft.Json.JsonProperty("DeviceName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? DeviceName { get; set; }

    

    [Newtonsoft.Json.JsonProperty("LocationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
    [System.ComponentModel.DataAnnotations.StringLength(50)]
public string? LocationTag { get; set; }

    

    [Newtonsoft.Json.JsonProperty("MethodTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? MethodTag { get; set; }

    

    [Newtonsoft.Json.JsonProperty("ChannelTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? ChannelTag { get; set; }

    

    [Newtonsoft.Json.JsonProperty("PlatformTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? PlatformTag { get; set; }

    

    [Newtonsoft.Json.JsonProperty("ApplicationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
public string? ApplicationTag { get; set; }

    
}

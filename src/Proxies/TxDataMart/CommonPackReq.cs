namespace Proxies.TxDataMart
{
    using System = global::System;

    /// <summary>
    /// The standard authentication package
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "10.0.22.0 (Newtonsoft.Json v11.0.0.0)")]
    public class CommonPackReq
    {
        /// <summary>
        /// The ISO-639-1 language code using a two-letter code that relates to message content of interest.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LanguageCode", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; } = default!;

        /// <summary>
        /// Technical tag for the requested API method
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MethodTag", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; } = default!;

        /// <summary>
        /// The session token allocated for this session
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SessionToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; } = default!;

        /// <summary>
        /// Tag for the application version in use
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AppReleaseId", Required = Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; } = default!;

        /// <summary>
        /// Tag for the application activity being performed
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ActivityTag", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; } = default!;

        /// <summary>
        /// A serialised context object that is passed by the client that tags a user's session whilst in focus. Simulates a session cookie outside the need for conserving memory use on service endpoints.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Context", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Context { get; set; } = default;

        /// <summary>
        /// Signed client authentication ticket
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AuthenticationTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AuthenticationTicket { get; set; } = default;

        /// <summary>
        /// Signed client fees and charges ticket
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FeesTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FeesTicket { get; set; } = default;

        /// <summary>
        /// The unique client device identifier
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DeviceIdentifier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string? DeviceIdentifier { get; set; } = default;

        /// <summary>
        /// The unique client device serial-number
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DeviceSerialNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string? DeviceSerialNumber { get; set; } = default;

        /// <summary>
        /// The unique client device name
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DeviceName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeviceName { get; set; } = default;

        /// <summary>
        /// The own organisation location identifier
        /// </summary>
        [Newtonsoft.Json.JsonProperty("LocationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string? LocationTag { get; set; } = default;

        /// <summary>
        /// Tag for the request channel
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ChannelTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ChannelTag { get; set; } = default;

        /// <summary>
        /// The handling platform environment tag
        /// </summary>
        [Newtonsoft.Json.JsonProperty("PlatformTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PlatformTag { get; set; } = default;

        /// <summary>
        /// The application platform name
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ApplicationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ApplicationTag { get; set; } = default;
    }
}

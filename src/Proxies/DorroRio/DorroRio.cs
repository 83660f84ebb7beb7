namespace Proxies.DorroRio {
    
    
    /// <summary>
    /// gets the base currency.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetBaseCurrencyRequest
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
    }
    
    /// <summary>
    /// gets the cache hierarchy.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetCacheHierarchyRequest
    {
        /// <summary>
        /// Språkkod i ISO 639-1 (2-letters kod).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        /// <summary>
        /// Handles session.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        /// <summary>
        /// The release that App used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        /// <summary>
        /// Keep track of where the call is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        /// <summary>
        /// Data used for user's tracking purpose.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        /// <summary>
        /// Data specifying device identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        /// <summary>
        /// Data specifying device name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        /// <summary>
        /// Where in the screen does the call originate from.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        /// <summary>
        /// Manual, Automatic methods, to keep track of method used for orders etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        /// <summary>
        /// Describes the channel used to make the order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        /// <summary>
        /// platform 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        /// <summary>
        /// application
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
    }
    
    /// <summary>
    /// gets the channel by channel id.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetChannelByIdRequest
    {
        /// <summary>
        /// Språkkod i ISO 639-1 (2-letters kod).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        /// <summary>
        /// Handles session.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        /// <summary>
        /// The release that App used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        /// <summary>
        /// Keep track of where the call is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        /// <summary>
        /// Data used for user's tracking purpose.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        /// <summary>
        /// Data specifying device identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        /// <summary>
        /// Data specifying device name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        /// <summary>
        /// Where in the screen does the call originate from.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        /// <summary>
        /// Manual, Automatic methods, to keep track of method used for orders etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        /// <summary>
        /// Describes the channel used to make the order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        /// <summary>
        /// platform 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        /// <summary>
        /// application
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
    }
    
    /// <summary>
    /// gets the channel by tag.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetChannelByTagRequest
    {
        /// <summary>
        /// Språkkod i ISO 639-1 (2-letters kod).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        /// <summary>
        /// Handles session.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        /// <summary>
        /// The release that App used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        /// <summary>
        /// Keep track of where the call is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        /// <summary>
        /// Data used for user's tracking purpose.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        /// <summary>
        /// Data specifying device identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        /// <summary>
        /// Data specifying device name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        /// <summary>
        /// Where in the screen does the call originate from.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        /// <summary>
        /// Manual, Automatic methods, to keep track of method used for orders etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        /// <summary>
        /// Describes the channel used to make the order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        /// <summary>
        /// platform 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        /// <summary>
        /// application
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("Tag", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Tag { get; set; }
    }
    
    /// <summary>
    /// gets the currencies by i s o code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetCurrenciesByISOCodesRequest
    {
        /// <summary>
        /// Språkkod i ISO 639-1 (2-letters kod).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        /// <summary>
        /// Handles session.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        /// <summary>
        /// The release that App used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        /// <summary>
        /// Keep track of where the call is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        /// <summary>
        /// Data used for user's tracking purpose.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        /// <summary>
        /// Data specifying device identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        /// <summary>
        /// Data specifying device name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        /// <summary>
        /// Where in the screen does the call originate from.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        /// <summary>
        /// Manual, Automatic methods, to keep track of method used for orders etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        /// <summary>
        /// Describes the channel used to make the order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        /// <summary>
        /// platform 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        /// <summary>
        /// application
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ISOCodes", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string> ISOCodes { get; set; }
    }
    
    /// <summary>
    /// gets the currency by currency code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetCurrencyByCurrencyCodeRequest
    {
        /// <summary>
        /// Språkkod i ISO 639-1 (2-letters kod).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        /// <summary>
        /// Handles session.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        /// <summary>
        /// The release that App used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        /// <summary>
        /// Keep track of where the call is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        /// <summary>
        /// Data used for user's tracking purpose.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        /// <summary>
        /// Data specifying device identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        /// <summary>
        /// Data specifying device name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        /// <summary>
        /// Where in the screen does the call originate from.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        /// <summary>
        /// Manual, Automatic methods, to keep track of method used for orders etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        /// <summary>
        /// Describes the channel used to make the order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        /// <summary>
        /// platform 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        /// <summary>
        /// application
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("CurrencyCode", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CurrencyCode { get; set; }
    }
    
    /// <summary>
    /// gets the execution records by task id.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetExecutionRecordsByTaskIdRequest
    {
        /// <summary>
        /// Språkkod i ISO 639-1 (2-letters kod).
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2)]
        public string LanguageCode { get; set; }
        
        /// <summary>
        /// Handles session.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(64)]
        public string SessionToken { get; set; }
        
        /// <summary>
        /// The release that App used.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required=Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
        
        /// <summary>
        /// Keep track of where the call is made.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required=Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ActivityTag { get; set; }
        
        /// <summary>
        /// Data used for user's tracking purpose.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("Context", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }
        
        /// <summary>
        /// Data specifying device identifier.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string DeviceIdentifier { get; set; }
        
        /// <summary>
        /// Data specifying device name.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }
        
        /// <summary>
        /// Where in the screen does the call originate from.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string LocationTag { get; set; }
        
        /// <summary>
        /// Manual, Automatic methods, to keep track of method used for orders etc.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MethodTag { get; set; }
        
        /// <summary>
        /// Describes the channel used to make the order.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }
        
        /// <summary>
        /// platform 
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }
        
        /// <summary>
        /// application
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("SchedulerTaskId", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SchedulerTaskId { get; set; }
    }
}

using Newtonsoft.Json;

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TimedTaskTypes 
    {
        [JsonProperty("Id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("ReminderTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ReminderTag { get; set; }

        [JsonProperty("CanOverrideReminder", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool CanOverrideReminder { get; set; }

        [JsonProperty("AbandonIfOverdue", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool AbandonIfOverdue { get; set; }

        [JsonProperty("RepeatIfFailed", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool RepeatIfFailed { get; set; }

        [JsonProperty("MaxRepeatCount", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaxRepeatCount { get; set; }

        [JsonProperty("CanExecuteManually", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool CanExecuteManually { get; set; }

    }
}

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TxDataType 
    {
        [JsonProperty("Id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("Name", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("Description", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        [JsonProperty("MaxLength", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? MaxLength { get; set; }

        [JsonProperty("Precision", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Precision { get; set; }

        [JsonProperty("Scale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public int? Scale { get; set; }

        [JsonProperty("TypeCS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeCS { get; set; }

        [JsonProperty("TypeMYSQL", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeMYSQL { get; set; }

        [JsonProperty("TypeMSSQL", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeMSSQL { get; set; }

        [JsonProperty("TypeORACLE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeORACLE { get; set; }

        [JsonProperty("TypeACCESS", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeACCESS { get; set; }

        [JsonProperty("TypeSYBASE", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeSYBASE { get; set; }

        [JsonProperty("TypePOSTGRES", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypePOSTGRES { get; set; }

        [JsonProperty("TypeXSD", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeXSD { get; set; }

        [JsonProperty("TypeTSQL", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string TypeTSQL { get; set; }

        [JsonProperty("RowVersion", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public byte[] RowVersion { get; set; }

        [JsonProperty("Lists", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Lists> Lists { get; set; }

    }
}

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateActivitiesRequest 
    {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        [JsonProperty("MethodTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MethodTag { get; set; }

        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        [JsonProperty("Activity", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Activity Activity { get; set; }

    }
}

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateActivityGroupRequest 
    {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        [JsonProperty("MethodTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MethodTag { get; set; }

        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        [JsonProperty("ActivityGroup", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ActivityGroup ActivityGroup { get; set; }

        [JsonProperty("ActivityIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> ActivityIds { get; set; }

        [JsonProperty("ActivityTypeIds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> ActivityTypeIds { get; set; }

    }
}

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateActivityTypeRequest 
    {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        [JsonProperty("MethodTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MethodTag { get; set; }

        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        [JsonProperty("ActivityType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ActivityType ActivityType { get; set; }
    }
}

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateAppReleaseMethodsRequest 
    {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        [JsonProperty("MethodTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MethodTag { get; set; }

        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        [JsonProperty("Id", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int Id { get; set; }

        [JsonProperty("ApplicationReleaseMethods", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ApplicationReleaseMethod> ApplicationReleaseMethods { get; set; }

    }
}

namespace Proxies.DorroRio
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class UpdateApplicationReleaseRequest 
    {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        [JsonProperty("MethodTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string MethodTag { get; set; }

        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        [JsonProperty("ApplicationRelease", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ApplicationRelease ApplicationRelease { get; set; }

    }
}

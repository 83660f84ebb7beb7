using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Proxies.TxDataMart
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PayeeReconLogRequest
    {
        [JsonProperty("LanguageCode", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        /// <summary>
        /// A tag that identifies the request.
        /// </summary>
        [JsonProperty("MethodTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; }

        [JsonProperty("RequestToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RequestToken { get; set; }

        [JsonProperty("SessionToken", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        [JsonProperty("AppReleaseId", Required = Required.Always)]
        public int AppReleaseId { get; set; }

        /// <summary>
        /// A tag that identifies the class of activity with which the request is associated.
        /// </summary>
        [JsonProperty("ActivityTag", Required = Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }

        /// <summary>
        /// The contextual information to be used on the server.
        /// </summary>
        [JsonProperty("Context", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Context { get; set; }

        /// <summary>
        /// A token returned by a previous successful authentication request.
        /// </summary>
        [JsonProperty("AuthenticationTicket", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }

        [JsonProperty("FeesTicket", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }

        [JsonProperty("FeesHash", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string FeesHash { get; set; }

        /// <summary>
        /// A string that identifies the device that the request is being made from.
        /// </summary>
        [JsonProperty("DeviceIdentifier", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        [JsonProperty("DeviceSerialNumber", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// An optional human readable name for the device which the request is being made from.
        /// </summary>
        [JsonProperty("DeviceName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        /// <summary>
        /// A tag that identifies the location from which the request is being made.
        /// </summary>
        [JsonProperty("LocationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        /// <summary>
        /// A tag that identifies the channel through which the request is being made (USSD., MobileApp., Scheduler., etc).
        /// </summary>
        [JsonProperty("ChannelTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        /// <summary>
        /// A tag that identifies the platform from which the request is being made (iOS, Android, Web, etc).
        /// </summary>
        [JsonProperty("PlatformTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        /// <summary>
        /// A tag that identifies the application which the request is being made from. This tag is optional.
        /// </summary>
        [JsonProperty("ApplicationTag", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        /// <summary>
        /// Identifies the recon stage.
        /// </summary>
        [JsonProperty("ReconStageId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }

        [JsonProperty("ActorOrgId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ActorOrgId { get; set; }

        [JsonProperty("ActorExternalReference", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActorExternalReference { get; set; }

        [JsonProperty("ActorName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ActorName { get; set; }

        [JsonProperty("SourceFileName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SourceFileName { get; set; }

        [JsonProperty("SourceFileGeneratedAt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? SourceFileGeneratedAt { get; set; }

        [JsonProperty("DestinationFileName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string DestinationFileName { get; set; }

        [JsonProperty("DestinationFileGeneratedAt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? DestinationFileGeneratedAt { get; set; }

        [JsonProperty("ResultsFileName", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string ResultsFileName { get; set; }

        [JsonProperty("ResultsFileGeneratedAt", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.DateTimeOffset? ResultsFileGeneratedAt { get; set; }

        [JsonProperty("PayeeReconStatus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string PayeeReconStatus { get; set; }

        [JsonProperty("TotalTxns", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int TotalTxns { get; set; }

        [JsonProperty("ClearedTxns", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ClearedTxns { get; set; }

        [JsonProperty("ExceptionTxns", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int ExceptionTxns { get; set; }

        [JsonProperty("Exceptions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PayeeReconLogException> Exceptions { get; set; }

    }

}

using System = global::System;

namespace Proxies.TxDataMart
{
    /// <summary>
    /// Defines the <see cref="AuthReconLogRequest" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AuthReconLogRequest
    {
        /// <summary>
        /// Gets or sets the LanguageCode
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Gets or sets the MethodTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; }

        /// <summary>
        /// Gets or sets the RequestToken
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("RequestToken", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RequestToken { get; set; }

        /// <summary>
        /// Gets or sets the SessionToken
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        /// <summary>
        /// Gets or sets the AppReleaseId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required = global::Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }

        /// <summary>
        /// Gets or sets the ActivityTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }

        /// <summary>
        /// Gets or sets the Context
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Context", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }

        /// <summary>
        /// Gets or sets the AuthenticationTicket
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }

        /// <summary>
        /// Gets or sets the FeesTicket
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }

        /// <summary>
        /// Gets or sets the FeesHash
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }

        /// <summary>
        /// Gets or sets the DeviceIdentifier
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the DeviceSerialNumber
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceSerialNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the DeviceName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the LocationTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        /// <summary>
        /// Gets or sets the ChannelTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        /// <summary>
        /// Gets or sets the PlatformTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        /// <summary>
        /// Gets or sets the ApplicationTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        /// <summary>
        /// Gets or sets the ReconStageId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ReconStageId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ReconStageId { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerExternalReference
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerExternalReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerExternalReference { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerName { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerFileName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerFileName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerFileName { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerFileGeneratedAt
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerFileGeneratedAt", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? AuthorizerFileGeneratedAt { get; set; }

        /// <summary>
        /// Gets or sets the ResultsFileName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ResultsFileName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResultsFileName { get; set; }

        /// <summary>
        /// Gets or sets the ResultsFileGeneratedAt
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ResultsFileGeneratedAt", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? ResultsFileGeneratedAt { get; set; }

        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Date", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? Date { get; set; }

        /// <summary>
        /// Gets or sets the TotalTxns
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("TotalTxns", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalTxns { get; set; }

        /// <summary>
        /// Gets or sets the ClearedTxns
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ClearedTxns", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ClearedTxns { get; set; }

        /// <summary>
        /// Gets or sets the ExceptionTxns
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExceptionTxns", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExceptionTxns { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="AuthReconLogResponse" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AuthReconLogResponse
    {
        /// <summary>
        /// Gets or sets the ReconStageId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ReconStageId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerExternalReference
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerExternalReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerExternalReference { get; set; }

        /// <summary>
        /// Gets or sets the SfmTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("SfmTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SfmTag { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="AuthResultsFileLogRequest" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AuthResultsFileLogRequest
    {
        /// <summary>
        /// Gets or sets the LanguageCode
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Gets or sets the MethodTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; }

        /// <summary>
        /// Gets or sets the RequestToken
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("RequestToken", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RequestToken { get; set; }

        /// <summary>
        /// Gets or sets the SessionToken
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        /// <summary>
        /// Gets or sets the AppReleaseId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required = global::Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }

        /// <summary>
        /// Gets or sets the ActivityTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }

        /// <summary>
        /// Gets or sets the Context
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Context", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }

        /// <summary>
        /// Gets or sets the AuthenticationTicket
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }

        /// <summary>
        /// Gets or sets the FeesTicket
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }

        /// <summary>
        /// Gets or sets the FeesHash
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }

        /// <summary>
        /// Gets or sets the DeviceIdentifier
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the DeviceSerialNumber
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceSerialNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the DeviceName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the LocationTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        /// <summary>
        /// Gets or sets the ChannelTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        /// <summary>
        /// Gets or sets the PlatformTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        /// <summary>
        /// Gets or sets the ApplicationTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

        /// <summary>
        /// Gets or sets the ReconStageId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ReconStageId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerExternalReference
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerExternalReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerExternalReference { get; set; }

        /// <summary>
        /// Gets or sets the ResultsFileName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ResultsFileName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ResultsFileName { get; set; }

        /// <summary>
        /// Gets or sets the ResultsFileGeneratedAt
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ResultsFileGeneratedAt", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.DateTimeOffset? ResultsFileGeneratedAt { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="AuthResultsFileLogResponse" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AuthResultsFileLogResponse
    {
        /// <summary>
        /// Gets or sets the ReconStageId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ReconStageId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }

        /// <summary>
        /// Gets or sets the AuthorizerExternalReference
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthorizerExternalReference", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthorizerExternalReference { get; set; }

        /// <summary>
        /// Gets or sets the SfmTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("SfmTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SfmTag { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="BillingCycle" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class BillingCycle
    {
        /// <summary>
        /// Gets or sets the BillingCycleId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("BillingCycleId", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BillingCycleId { get; set; }

        /// <summary>
        /// Gets or sets the PeriodicityTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("PeriodicityTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PeriodicityTag { get; set; }

        /// <summary>
        /// Gets or sets the IsSingleBillPerCycle
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsSingleBillPerCycle", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSingleBillPerCycle { get; set; }

        /// <summary>
        /// Gets or sets the IsOpenCycle
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsOpenCycle", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsOpenCycle { get; set; }

        /// <summary>
        /// Gets or sets the DueWarningDays
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DueWarningDays", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DueWarningDays { get; set; }

        /// <summary>
        /// Gets or sets the DueDays
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DueDays", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DueDays { get; set; }

        /// <summary>
        /// Gets or sets the ExpiryWarningDays
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExpiryWarningDays", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExpiryWarningDays { get; set; }

        /// <summary>
        /// Gets or sets the ExpiryDays
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExpiryDays", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExpiryDays { get; set; }

        /// <summary>
        /// Gets or sets the DueFromIssueDate
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DueFromIssueDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DueFromIssueDate { get; set; }

        /// <summary>
        /// Gets or sets the DueFromReleaseDate
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DueFromReleaseDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DueFromReleaseDate { get; set; }

        /// <summary>
        /// Gets or sets the ExpiryFromIssueDate
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExpiryFromIssueDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ExpiryFromIssueDate { get; set; }

        /// <summary>
        /// Gets or sets the ExpiryFromReleaseDate
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExpiryFromReleaseDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ExpiryFromReleaseDate { get; set; }

        /// <summary>
        /// Gets or sets the ExpiryFromDueDate
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExpiryFromDueDate", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ExpiryFromDueDate { get; set; }

        /// <summary>
        /// Gets or sets the ExpiryFromCycleEnd
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ExpiryFromCycleEnd", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ExpiryFromCycleEnd { get; set; }

        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Description", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="BillingType" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class BillingType
    {
        /// <summary>
        /// Gets or sets the IsIntegrated
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsIntegrated", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsIntegrated { get; set; }

        /// <summary>
        /// Gets or sets the IsHosted
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsHosted", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsHosted { get; set; }

        /// <summary>
        /// Gets or sets the IsBIP
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsBIP", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsBIP { get; set; }

        /// <summary>
        /// Gets or sets the IsCIP
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsCIP", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCIP { get; set; }

        /// <summary>
        /// Gets or sets the IsOneOff
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsOneOff", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsOneOff { get; set; }

        /// <summary>
        /// Gets or sets the IsRecurring
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("IsRecurring", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsRecurring { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="CollectionDto" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CollectionDto
    {
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Name", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

    }

    /// <summary>
    /// Defines the <see cref="CommonPack" />
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CommonPack
    {
        /// <summary>
        /// Gets or sets the LanguageCode
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("LanguageCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Gets or sets the MethodTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("MethodTag", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; }

        /// <summary>
        /// Gets or sets the RequestToken
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("RequestToken", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RequestToken { get; set; }

        /// <summary>
        /// Gets or sets the SessionToken
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("SessionToken", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }

        /// <summary>
        /// Gets or sets the AppReleaseId
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AppReleaseId", Required = global::Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }

        /// <summary>
        /// Gets or sets the ActivityTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ActivityTag", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }

        /// <summary>
        /// Gets or sets the Context
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("Context", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Context { get; set; }

        /// <summary>
        /// Gets or sets the AuthenticationTicket
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("AuthenticationTicket", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AuthenticationTicket { get; set; }

        /// <summary>
        /// Gets or sets the FeesTicket
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("FeesTicket", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesTicket { get; set; }

        /// <summary>
        /// Gets or sets the FeesHash
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("FeesHash", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FeesHash { get; set; }

        /// <summary>
        /// Gets or sets the DeviceIdentifier
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceIdentifier", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DeviceIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the DeviceSerialNumber
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceSerialNumber", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the DeviceName
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("DeviceName", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the LocationTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("LocationTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string LocationTag { get; set; }

        /// <summary>
        /// Gets or sets the ChannelTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ChannelTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ChannelTag { get; set; }

        /// <summary>
        /// Gets or sets the PlatformTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("PlatformTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PlatformTag { get; set; }

        /// <summary>
        /// Gets or sets the ApplicationTag
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("ApplicationTag", Required = global::Newtonsoft.Json.Required.Default, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ApplicationTag { get; set; }

    }
}

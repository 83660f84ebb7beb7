namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsReconStageDetails
    {
        [Newtonsoft.Json.JsonProperty("SourceFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SourceFileName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SourceFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SourceFileGeneratedAt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DestinationFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DestinationFileName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DestinationFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? DestinationFileGeneratedAt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ResultsFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ResultsFileName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ResultsFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? ResultsFileGeneratedAt { get; set; }
    
        [Newtonsoft.Json.JsonProperty("POSReconStoreLog", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Proxies.TxDataMart.GetRunLogDetailsReconStoreLog POSReconStoreLog { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RunId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconGroupId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconGroupId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }
    
    
    
    
    
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsReconStoreLog
    {
        [Newtonsoft.Json.JsonProperty("StoreOrgId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StoreOrgId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("StoreName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StoreName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MerchantOrgId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MerchantOrgId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MerchantName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MerchantName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MerchantGroupOrgId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MerchantGroupOrgId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MerchantGroupName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MerchantGroupName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Date { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Terminals", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.GetRunLogDetailsReconStoreTerminal>? Terminals { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RunId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconGroupId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconGroupId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }
    
    
    
    
    
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsReconStoreTerminal
    {
        [Newtonsoft.Json.JsonProperty("TerminalId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TerminalId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TerminalSerialNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TerminalSerialNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("OrgDeviceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? OrgDeviceId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TotalTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TotalTxns { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ClearedTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ClearedTxns { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ExceptionTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ExceptionTxns { get; set; }
    
        [Newtonsoft.Json.JsonProperty("Exceptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.GetRunLogDetailsReconStoreTerminalException>? Exceptions { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RunId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconGroupId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconGroupId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReconStageId { get; set; }
    
    
    
    
    
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsReconStoreTerminalException
    {
        [Newtonsoft.Json.JsonProperty("PaymentTxnRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PaymentTxnRef { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MatchResults", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MatchResults { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MismatchDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MismatchDetails { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ReconAction { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SrcMatchRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.RecordItem>? SrcMatchRecord { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DstMatchRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.RecordItem>? DstMatchRecord { get; set; }
    
    
    
    
    
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsRequest
    {
        [Newtonsoft.Json.JsonProperty("LanguageCode", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MethodTag", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RequestToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RequestToken { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SessionToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AppReleaseId", Required = Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ActivityTag", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }
    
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
    
        [Newtonsoft.Json.JsonProperty("DeviceSerialNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeviceSerialNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeviceName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeviceName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string? LocationTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ChannelTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ChannelTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PlatformTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PlatformTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ApplicationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ApplicationTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunProcesses", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.RunProcess>? RunProcesses { get; set; }
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsResponse
    {
        [Newtonsoft.Json.JsonProperty("Runs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.GetRunLogDetailsRun>? Runs { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SFM", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Proxies.TxDataMart.SFM SFM { get; set; }
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetRunLogDetailsRun
    {
        [Newtonsoft.Json.JsonProperty("RunId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RunId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunProcessTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RunProcessTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TriggerTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TriggerTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("GeographyTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GeographyTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BusinessDay", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset BusinessDay { get; set; }
    
        [Newtonsoft.Json.JsonProperty("BDInstance", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double BDInstance { get; set; }
    
        [Newtonsoft.Json.JsonProperty("StartDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset StartDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? EndDate { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LogText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? LogText { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RunStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RunStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ReconGroup", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.GetRunLogDetailsReconGroup>? ReconGroup { get; set; }
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetTransactionJournalRecordsRequest
    {
        [Newtonsoft.Json.JsonProperty("LanguageCode", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string LanguageCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("MethodTag", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string MethodTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("RequestToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string RequestToken { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SessionToken", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(64)]
        public string SessionToken { get; set; }
    
        [Newtonsoft.Json.JsonProperty("AppReleaseId", Required = Newtonsoft.Json.Required.Always)]
        public int AppReleaseId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ActivityTag", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ActivityTag { get; set; }
    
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
    
        [Newtonsoft.Json.JsonProperty("DeviceSerialNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeviceSerialNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("DeviceName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DeviceName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("LocationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string? LocationTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ChannelTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ChannelTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("PlatformTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PlatformTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("ApplicationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ApplicationTag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("TransactionRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TransactionRef { get; set; }
    
    }

}

namespace Proxies.TxDataMart {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetTransactionJournalRecordsResponse
    {
        [Newtonsoft.Json.JsonProperty("Journals", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Proxies.TxDataMart.Journal>? Journals { get; set; }
    
        [Newtonsoft.Json.JsonProperty("SFM", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Proxies.TxDataMart.SFM SFM { get; set; }
    
    }

}

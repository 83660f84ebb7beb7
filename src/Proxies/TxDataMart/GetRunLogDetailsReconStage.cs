using System.Net.Http;
using System.Net.Http.Headers;
using System;
using System.Collections.Generic;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Details of the POS stage of the recon
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetRunLogDetailsReconStage {
		/// <summary>
		/// Identifies the recon stage instance
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int ReconStageId { get; set; }
	
		/// <summary>
		/// Identifies the recon stage as defined by the configs
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconStageTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ReconStageTag { get; set; }
	
		/// <summary>
		/// Indicates the processing start date
		/// </summary>
		[Newtonsoft.Json.JsonProperty("StartDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTimeOffset StartDate { get; set; }
	
		/// <summary>
		/// Indicates the processing end date
		/// </summary>
		[Newtonsoft.Json.JsonProperty("EndDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTimeOffset? EndDate { get; set; }
	
		/// <summary>
		/// Contains the complete recon log text file for the run (coz this resembles a log trace)
		/// </summary>
		[Newtonsoft.Json.JsonProperty("LogText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string LogText { get; set; }
	
		/// <summary>
		/// Overall recon status for the stage
		/// </summary>
		[Newtonsoft.Json.JsonProperty("StageStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string StageStatus { get; set; }
	
		/// <summary>
		/// Contains run details about the POS stage of the manual file based recon. If this is a collect-side recon run; then it checks debits+debit reversals present in the txn events table 
		/// </summary>
		[Newtonsoft.Json.JsonProperty("POSReconStageDetails", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public GetRunLogDetailsReconStageDetails POSReconStageDetails { get; set; }
	
		/// <summary>
		/// Details of the payee report sub-stage of the manual file based recon. Only present if file-based recon
		/// </summary>
		[Newtonsoft.Json.JsonProperty("PayeeReconStages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<GetRunLogDetailsPayeeReconStage> PayeeReconStages { get; set; }
	
		/// <summary>
		/// Details of the authorizer report sub-stage of the manual file based recon. Only present if file-based recon
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthReconLogs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<GetRunLogDetailsAuthReconLog> AuthReconLogs { get; set; }
	
	
	}
}

using System.Net.Http;
using System.Net.Http.Headers;
using System;
using System.Collections.Generic;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Recon group details 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetRunLogDetailsReconGroup {
		/// <summary>
		/// Identifies the recon group as defined by the configs
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconGroupId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int ReconGroupId { get; set; }
	
		/// <summary>
		/// Identifies the recon group as defined by the configs
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconGroupTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ReconGroupTag { get; set; }
	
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
		/// Overall recon status for the reconGroup
		/// </summary>
		[Newtonsoft.Json.JsonProperty("GroupStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string GroupStatus { get; set; }
	
		/// <summary>
		/// A list of the recon stage objects for the file-based recon as per the reconGroup
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconStage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<GetRunLogDetailsReconStage> ReconStage { get; set; }
	
	
	}
}

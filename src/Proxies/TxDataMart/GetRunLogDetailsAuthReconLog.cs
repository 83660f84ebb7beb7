using System.Net.Http;
using System.Net.Http.Headers;
using System;
using System.Collections.Generic;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Authorizer recon log details 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetRunLogDetailsAuthReconLog {
		/// <summary>
		/// Identifies the recon stage instance
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconStageId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ReconStageId { get; set; }
	
		/// <summary>
		/// Identifies the authorizer who provided data for reconciliation
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthorizerExternalReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AuthorizerExternalReference { get; set; }
	
		/// <summary>
		/// Authorizer org name
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthorizerName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AuthorizerName { get; set; }
	
		/// <summary>
		/// Authorizer file name
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthorizerFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AuthorizerFileName { get; set; }
	
		/// <summary>
		/// Indicates the date on which the authorizer file was generated
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthorizerFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTimeOffset? AuthorizerFileGeneratedAt { get; set; }
	
		/// <summary>
		/// Results file name
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ResultsFileName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ResultsFileName { get; set; }
	
		/// <summary>
		/// Indicates the date on which the recon results file was generated
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ResultsFileGeneratedAt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTimeOffset? ResultsFileGeneratedAt { get; set; }
	
		/// <summary>
		/// Abort reason description if any
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AbortReason", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AbortReason { get; set; }
	
		/// <summary>
		/// Indicates the recon status
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthorizerReconStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AuthorizerReconStatus { get; set; }
	
		/// <summary>
		/// Processing date
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public DateTimeOffset? Date { get; set; }
	
		/// <summary>
		/// Indicates the total number of transactions of which details are sent to the recon service for evaluation
		/// </summary>
		[Newtonsoft.Json.JsonProperty("TotalTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? TotalTxns { get; set; }
	
		/// <summary>
		/// Indicates the number of transactions that successfully passed the reconciliation criteria
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ClearedTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ClearedTxns { get; set; }
	
		/// <summary>
		/// Indicates the number of transactions that did not clear the reconciliation criteria
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ExceptionTxns", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public int? ExceptionTxns { get; set; }
	
		/// <summary>
		/// List of GetRunLogDetailsException objects each referring to a recon exception
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Exceptions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<GetRunLogDetailsException> Exceptions { get; set; }
	
	
	
	}
}

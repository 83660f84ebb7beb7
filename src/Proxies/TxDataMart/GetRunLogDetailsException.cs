using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Recon txn exception data
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetRunLogDetailsException {
		/// <summary>
		/// The payment txn ref as provided by retailer platform to identify the transaction on which a recon exception occurred
		/// </summary>
		[Newtonsoft.Json.JsonProperty("PaymentTxnRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PaymentTxnRef { get; set; }
	
		/// <summary>
		/// Indicates which fields matched in both the source and destination recon match txn object
		/// </summary>
		[Newtonsoft.Json.JsonProperty("MatchResults", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MatchResults { get; set; }
	
		/// <summary>
		/// Indicates which fields mismatched between the source and destination recon match txn object. The recon workflow can skip fields during evaluation.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("MismatchDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string MismatchDetails { get; set; }
	
		/// <summary>
		/// Indicates the action that is expected to be taken on the exception
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ReconAction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ReconAction { get; set; }
	
		/// <summary>
		/// Provides details of the source match transaction that was used for the evaluation. Note that in bi-directional recon activities the source and destination roles could get reversed so they aren't specifically to be taken as payee report and authorizer file respectively.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("SrcMatchRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<RecordItem> SrcMatchRecord { get; set; }
	
		/// <summary>
		/// Provides details of the destination match transaction that was used for the evaluation. Note that in bi-directional recon activities the source and destination roles could get reversed so they aren't specifically to be taken as payee report and authorizer file respectively.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("DstMatchRecord", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<RecordItem> DstMatchRecord { get; set; }
	
	
	}
}

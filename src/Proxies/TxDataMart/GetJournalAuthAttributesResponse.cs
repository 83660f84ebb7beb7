using System.Net.Http;
using System.Net.Http.Headers;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Payload model for AuthorizedJournalProxy.GetJournalAuthAttributes response
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetJournalAuthAttributesResponse {
		/// <summary>
		/// AcquirerTxnReference
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AcquirerTxnReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AcquirerTxnReference { get; set; }
	
		/// <summary>
		/// AcquirerAuthorizationCode
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AcquirerAuthorizationCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AcquirerAuthorizationCode { get; set; }
	
		/// <summary>
		/// The code identifying the error or status of retrieving the requested data.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("SfmTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SfmTag { get; set; }
	
	
	}
}

using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Payload model for AuthorizedJournalProxy.GetJournalRecords response
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetJournalRecordsResponse {
		/// <summary>
		/// Collection of JournalRecord objects returned if sfm.Result is Result.Success 
		/// </summary>
		[Newtonsoft.Json.JsonProperty("JournalRecords", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<JournalRecord> JournalRecords { get; set; }
	
		/// <summary>
		/// The code identifying the error or status of retrieving the requested data.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("SfmTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string SfmTag { get; set; }
	
	
	
	}
}

using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System;
using System.Collections.Generic;

namespace Proxies.TxDataMart {
	/// <summary>
	/// Payload model for AuthorizedJournalProxy.GetJournalRecords request
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.16.1.0 (NJsonSchema v10.7.2.0 (Newtonsoft.Json v13.0.0.0))")]
	public class GetJournalRecordsRequest {
		/// <summary>
		/// Language code for localization of returned error messages
		/// </summary>
		[Newtonsoft.Json.JsonProperty("LanguageCode", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.StringLength(2)]
		public string LanguageCode { get; set; }
	
		/// <summary>
		/// The method tag e.g. tx.journal:GetJournalRecords
		/// </summary>
		[Newtonsoft.Json.JsonProperty("MethodTag", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public string MethodTag { get; set; }
	
		/// <summary>
		/// The unique id for the request determined by the caller. 
		/// This is used to echo-back and correlate the request and response payloads.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("RequestToken", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		public string RequestToken { get; set; }
	
		/// <summary>
		/// Active session token obtained from the TxService.Session.LogOn call
		/// </summary>
		[Newtonsoft.Json.JsonProperty("SessionToken", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.StringLength(64)]
		public string SessionToken { get; set; }
	
		/// <summary>
		/// Range: 0x0200 (Version 2.0.0) - 0x02FF (Version 2.255.0)
		/// Represents the TxConnect AppRelease which the host-application is using
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AppReleaseId", Required = Newtonsoft.Json.Required.Always)]
		public int AppReleaseId { get; set; }
	
		/// <summary>
		/// The code representing the host application activity which triggered this request.
		/// The code is defined by the acquirer executing the transaction. 
		/// Acquirer's application service proxy validates the ActivityTag against MFT.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ActivityTag", Required = Newtonsoft.Json.Required.Always)]
		[System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		public string ActivityTag { get; set; }
	
		/// <summary>
		/// Arbitrary string which is provided by the Host Application and echoed back in the response payload
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Context", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string Context { get; set; }
	
		/// <summary>
		/// Optional info that can be passed from the initial logon call required to 'sign-in' the user.
		/// In addition to identifying the user, the token may also contain additional information 
		/// to control the user environment e.g. locale, user-role etc.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("AuthenticationTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string AuthenticationTicket { get; set; }
	
		/// <summary>
		/// Optional token which (when present) forces the platform to use a fee structure pre-calculated 
		/// by an earlier calculate fee call
		/// </summary>
		[Newtonsoft.Json.JsonProperty("FeesTicket", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FeesTicket { get; set; }
	
		/// <summary>
		/// Optional hash of FeesTicket, when provided, forces the platform to compare the pre-calculated 
		/// fees token against the hash when the FeesTicket is supplied :-
		/// This is computed from local source on the mPOS by hashing the FeesResponse.CommerceConnectElementsList
		/// </summary>
		[Newtonsoft.Json.JsonProperty("FeesHash", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string FeesHash { get; set; }
	
		/// <summary>
		/// Optional attribute which when present, identifies the specific device address using a 
		/// business asset identifier such as barcode, RFID etc. 
		/// Typically this may contain alpha-numeric id of the device as labelled on the exterior 
		/// of the device, but can be any identifier intended this way.
		/// e.g. SALT-UAT-102
		/// </summary>
		[Newtonsoft.Json.JsonProperty("DeviceIdentifier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		public string DeviceIdentifier { get; set; }
	
		/// <summary>
		/// The full vendor part number (including hardware revision information) of the device as available to the application.
		/// Refer SessionStartResponse.HardwareModel.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("DeviceSerialNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DeviceSerialNumber { get; set; }
	
		/// <summary>
		/// When present which indicates the name of the device to which the request is sent
		/// </summary>
		[Newtonsoft.Json.JsonProperty("DeviceName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string DeviceName { get; set; }
	
		/// <summary>
		/// When present which the code which identifies the location e.g. POIApp.Kiosk.Location.Mascot
		/// </summary>
		[Newtonsoft.Json.JsonProperty("LocationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		public string LocationTag { get; set; }
	
		/// <summary>
		/// The reserved 'system' channel should be avoided especially by acquirers, 
		/// HAs are expected to use a specific channel code e.g. POIMobile
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ChannelTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ChannelTag { get; set; }
	
		/// <summary>
		/// Representing the sales platform from which request is made
		/// </summary>
		[Newtonsoft.Json.JsonProperty("PlatformTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string PlatformTag { get; set; }
	
		/// <summary>
		/// The application tag as indicated in the Global Settings for the Client Deployment Type
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ApplicationTag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public string ApplicationTag { get; set; }
	
		/// <summary>
		/// Collection of EnquiryInput objects used to filter the response results e.g. fromDate
		/// </summary>
		[Newtonsoft.Json.JsonProperty("FilteringProperties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<EnquiryInput> FilteringProperties { get; set; }
	
		/// <summary>
		/// Collection of SortingProperties objects used to sort the results in a specific order
		/// </summary>
		[Newtonsoft.Json.JsonProperty("SortingCriteria", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
		public System.Collections.Generic.ICollection<SortingProperties> SortingCriteria { get; set; }
	
	
	}
}

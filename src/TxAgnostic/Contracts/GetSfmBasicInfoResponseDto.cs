/*
 * Returns summary information for one item together with its list of Parameter values; the
 * contract is named GetSfmBasicInfoResult rather than after the class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetSfmBasicInfoResult", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetSfmBasicInfoResponseDto
	{
		[DataMember]
		public GetSfmBasicInfoSfmDto SfmInfo { get; set; }

		[DataMember]
		public List<Parameter> Parameters { get; set; }
	}
}

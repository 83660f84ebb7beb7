/*
 * Request contract pairing one SfmId with a list of integer identifiers in MinorsIds, both read by
 * the remove call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteMinorFromSfmRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteMinorFromSfmRequestDto
	{
		[DataMember]
		public int SfmId { get; set; }

		[DataMember]
		public List<int> MinorsIds { get; set; }
	}
}

/*
 * Carries an Id, a replacement SfmDto, a cache refresh flag and a list of integer identifiers; the
 * last two are public fields, which DataContractSerializer serializes like properties.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateSfmRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateSfmRequestDto
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public SfmDto Sfm { get; set; }

		[DataMember]
		public bool RefreshCache;

		[DataMember]
		public List<int> MinorsIds;
	}
}

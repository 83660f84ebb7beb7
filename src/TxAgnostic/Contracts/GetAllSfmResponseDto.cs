/*
 * Response contract that returns a list of SfmDto records in its single Sfms member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllSfmResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllSfmResponseDto
	{
		[DataMember]
		public List<SfmDto> Sfms { get; set; }
	}
}

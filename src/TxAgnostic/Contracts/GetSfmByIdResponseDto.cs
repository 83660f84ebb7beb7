/*
 * Response contract that wraps one SfmDto record in its single Sfm member.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetSfmByIdResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetSfmByIdResponseDto
	{
		[DataMember]
		public SfmDto Sfm { get; set; }
	}
}

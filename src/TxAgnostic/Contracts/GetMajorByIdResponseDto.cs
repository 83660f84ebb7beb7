/*
 * Response contract that wraps one MajorRetCodesDto record in its single Major member.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetMajorByIdResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetMajorByIdResponseDto
	{
		[DataMember]
		public MajorRetCodesDto Major { get; set; }
	}
}

/*
 * Response contract that wraps one MinorRetCodesDto record in its single Minor member.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetMinorByIdResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetMinorByIdResponseDto
	{
		[DataMember]
		public MinorRetCodesDto Minor { get; set; }
	}
}

/*
 * Response contract that returns a list of MajorRetCodesDto items in its single Majors member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllMajorsResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllMajorsResponseDto
	{
		[DataMember]
		public List<MajorRetCodesDto> Majors { get; set; }
	}
}

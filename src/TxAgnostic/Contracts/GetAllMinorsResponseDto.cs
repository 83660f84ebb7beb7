/*
 * Response contract that holds a list of MinorRetCodesDto items in its only member, Minors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllMinorsResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllMinorsResponseDto
	{
		[DataMember]
		public List<MinorRetCodesDto> Minors { get; set; }
	}
}

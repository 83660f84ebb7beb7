/*
 * Response contract that returns a list of ActionCodesDto items in its single Actions member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllActionsResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllActionsResponseDto
	{
		[DataMember]
		public List<ActionCodesDto> Actions { get; set; }
	}
}

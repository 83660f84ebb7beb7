/*
 * Response contract that reports the outcome of the update call as a single boolean Result.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateActionResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateActionResponseDto
	{
		[DataMember]
		public bool Result { get; set; }
	}
}

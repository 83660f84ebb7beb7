/*
 * Response contract that reports the outcome of the delete call as a single boolean Result.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteMinorResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteMinorResponseDto
	{
		[DataMember]
		public bool Result { get; set; }
	}
}

/*
 * Response contract that returns the outcome of the delete as a single boolean Result.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteMajorResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteMajorResponseDto
	{
		[DataMember]
		public bool Result { get; set; }
	}
}

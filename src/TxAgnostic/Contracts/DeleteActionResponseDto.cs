/*
 * Response contract that reports the outcome of the delete call as one boolean Result.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteActionResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteActionResponseDto
	{
		[DataMember]
		public bool Result { get; set; }
	}
}

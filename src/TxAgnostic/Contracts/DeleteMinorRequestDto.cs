/*
 * Request contract that identifies the one item to delete by its integer Id.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteMinorRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteMinorRequestDto
	{
		[DataMember]
		public int Id { get; set; }
	}
}

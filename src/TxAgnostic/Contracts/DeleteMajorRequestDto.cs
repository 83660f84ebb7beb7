/*
 * Request contract that names the item to delete by its integer Id.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteMajorRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteMajorRequestDto
	{
		[DataMember]
		public int Id { get; set; }
	}
}

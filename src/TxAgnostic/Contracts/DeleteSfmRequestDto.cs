/*
 * Request contract carrying only the integer Id of the item to delete.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteSfmRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteSfmRequestDto
	{
		[DataMember]
		public int Id { get; set; }
	}
}

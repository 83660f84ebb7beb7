/*
 * Request contract that selects one record by its integer Id.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetSfmByIdRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetSfmByIdRequestDto
	{
		[DataMember]
		public int Id { get; set; }
	}
}

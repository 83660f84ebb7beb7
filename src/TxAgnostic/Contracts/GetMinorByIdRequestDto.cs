/*
 * Request contract that selects one record by its integer Id.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetMinorByIdRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetMinorByIdRequestDto
	{
		[DataMember]
		public int Id { get; set; }
	}
}

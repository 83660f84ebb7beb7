/*
 * Request contract that selects one record by its integer Id.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetMajorByIdRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetMajorByIdRequestDto
	{
		[DataMember]
		public int Id { get; set; }
	}
}

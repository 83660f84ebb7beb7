/*
 * Response contract whose only member is a nullable integer Id, which may be null.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "CreateMajorResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class CreateMajorResponseDto
	{
		[DataMember]
		public int? Id { get; set; }
	}
}

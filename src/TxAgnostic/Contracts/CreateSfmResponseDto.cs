/*
 * Response contract whose only member is a nullable integer Id.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "CreateSfmResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class CreateSfmResponseDto
	{
		[DataMember]
		public int? Id { get; set; }
	}
}

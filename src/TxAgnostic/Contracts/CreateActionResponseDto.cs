/*
 * Response contract carrying a nullable Id, so the response can be sent without an identifier.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "CreateActionResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class CreateActionResponseDto
	{
		[DataMember]
		public int? Id { get; set; }
	}
}

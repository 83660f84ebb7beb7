/*
 * Response contract whose only member is a boolean Data flag.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateSfmResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateSfmResponseDto
	{
		[DataMember]
		public bool Data { get; set; }
	}
}

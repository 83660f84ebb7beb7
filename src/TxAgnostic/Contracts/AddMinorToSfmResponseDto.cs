/*
 * Response contract whose only member is a boolean Data flag.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "AddMinorToSfmResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class AddMinorToSfmResponseDto
	{
		[DataMember]
		public bool Data { get; set; }
	}
}

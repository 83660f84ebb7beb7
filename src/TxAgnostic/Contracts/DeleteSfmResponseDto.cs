/*
 * Response contract with one boolean Result for the delete call.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteSfmResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteSfmResponseDto
	{
		[DataMember]
		public bool Result { get; set; }
	}
}

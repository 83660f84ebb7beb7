/*
 * Response contract whose single boolean Data member carries the outcome of the remove call.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "DeleteMinorFromSfmResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class DeleteMinorFromSfmResponseDto
	{
		[DataMember]
		public bool Data { get; set; }
	}
}

/*
 * Response contract that reports the outcome of the update call as a single boolean Result.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateMinorResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateMinorResponseDto
	{
		[DataMember]
		public bool Result { get; set; }
	}
}

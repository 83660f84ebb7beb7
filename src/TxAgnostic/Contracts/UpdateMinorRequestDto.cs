/*
 * Request contract that carries the full MinorRetCodesDto record to update.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateMinorRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateMinorRequestDto
	{
		[DataMember]
		public MinorRetCodesDto Minor { get; set; }
	}
}

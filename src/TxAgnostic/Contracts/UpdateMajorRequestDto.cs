/*
 * Request contract that carries the full MajorRetCodesDto record to update.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateMajorRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateMajorRequestDto
	{
		[DataMember]
		public MajorRetCodesDto Major { get; set; }
	}
}

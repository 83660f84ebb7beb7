/*
 * Request contract that carries the full ActionCodesDto record to update.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "UpdateActionRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class UpdateActionRequestDto
	{
		[DataMember]
		public ActionCodesDto Action { get; set; }
	}
}

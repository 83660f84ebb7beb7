/*
 * Request contract with no members, so it serializes as an empty element.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllSfmRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllSfmRequestDto
	{

	}
}

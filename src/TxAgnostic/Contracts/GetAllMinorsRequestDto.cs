/*
 * Request contract with no members, so it carries no input to the call.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllMinorsRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllMinorsRequestDto
	{

	}
}

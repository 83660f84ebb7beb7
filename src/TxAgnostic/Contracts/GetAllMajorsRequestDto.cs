/*
 * Request contract with no members, so the call carries no input.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "GetAllMajorsRequest", Namespace = "http://privifen.com/TxAgnostic")]
	public class GetAllMajorsRequestDto
	{

	}
}

/*
 * Carries a nullable Id as a public field, which DataContractSerializer serializes like a
 * property.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "CreateMinorResponse", Namespace = "http://privifen.com/TxAgnostic")]
	public class CreateMinorResponseDto
	{
		[DataMember]
		public int? Id;
	}
}

/*
 * Data contract holding one bool outcome, exposed as a public field that serializes like a
 * property.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "ValidationClassResult", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidationClassResultDto
{

	[DataMember]
	public bool Result;
}

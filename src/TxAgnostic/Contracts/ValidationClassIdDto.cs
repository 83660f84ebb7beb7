/*
 * Data contract wrapping a single nullable validation class id, so "no id" can be expressed.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "ValidationClassId", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidationClassIdDto
{

	[DataMember]
	public int? Id
	 { get; set; }
}

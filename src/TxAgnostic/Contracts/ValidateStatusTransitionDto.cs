/*
 * Data contract, published on the wire under the name ValidateStatusTransition, for asking whether
 * an object may move from StatusFrom to StatusTo under a given activity. IsStartingStatus is a
 * bool that defaults to false.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "ValidateStatusTransition", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidateStatusTransitionDto
 {
	[DataMember]
	public string ActivityTag { get; set; }

	[DataMember]
	public string ObjectTag { get; set; }

	[DataMember]
	public string StatusFrom { get; set; }

	[DataMember]
	public string StatusTo { get; set; }

	[DataMember]
	public bool IsStartingStatus { get; set; }

}

using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

/// <summary>
/// The result of one evaluated expression, by its tag; IsBoolean marks a true/false filter.
/// </summary>
[DataContract(Name = "EvaluationResult", Namespace = "http://privifen.com/TxAgnostic")]
public class EvaluationResultDto
{
	[DataMember]
	public string Tag
	 { get; set; }

	[DataMember]
	public string Result
	 { get; set; }

	[DataMember]
	public bool IsBoolean
	 { get; set; }
}

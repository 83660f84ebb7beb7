/*
 * Data contract for a validation class addressed by Tag rather than Id. The data type travels only
 * as DataTypeName, because TxDataTypeId and TxDataTypes have no DataMember. Bounds, regex and
 * per-language details are sent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "ValidationClassObj", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidationClassObjDto
{

	[DataMember]
	public string Tag
	 { get; set; }

	/// <summary>
	/// Kept out of the data contract, so a deserialized instance has this null and only
	/// DataTypeName is available.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public int? TxDataTypeId
	 { get; set; }

	[DataMember]
	public decimal? MinBoundValue
	 { get; set; }
		
	[DataMember]
	public decimal? MaxBoundValue
	 { get; set; }

	[DataMember]
	public string DataTypeName
	{ get; set; }

	[DataMember]
	public string RegEx
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public TxDataTypesDto TxDataTypes
	{ get; set; }

	[DataMember]
	public List<ValidationClassDetailsDto> ValidationClassDetails
	 { get; set; }
}

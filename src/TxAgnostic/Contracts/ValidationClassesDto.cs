/*
 * Data contract for a full validation class record, including Id, the data type as both
 * TxDataTypeId and a nested TxDataTypesDto, nullable decimal bounds, a regex and per-language
 * details. Unlike ValidationClassObjDto, the data type id and object are sent here. RowVersion is
 * excluded from the contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "ValidationClasses", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidationClassesDto
{

	[DataMember]
	public Int32 Id
	 { get; set; }

	[DataMember]
	public string Tag
	 { get; set; }

	[DataMember]
	public int? TxDataTypeId
	 { get; set; }

	/// <summary>
	/// Both bounds are nullable decimals, so either side of the range can be left open.
	/// </summary>
	[DataMember]
	public decimal? MinBoundValue
	 { get; set; }
		
	[DataMember]
	public decimal? MaxBoundValue
	 { get; set; }

	[DataMember]
	public string RegEx
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public byte[] RowVersion
	 { get; set; }
		
	/// <summary>
	/// Serialized as a nested TxDataTypesDto, so only that type's seven DataMember fields appear
	/// inside it.
	/// </summary>
	[DataMember]
	public TxDataTypesDto TxDataTypes
	 { get; set; }

	[DataMember]
	public List<ValidationClassDetailsDto> ValidationClassDetails
	 { get; set; }
}

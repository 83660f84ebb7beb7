/*
 * Data contract for a data type record, published on the wire under the contract name TxDataTypes.
 * It sends Id, Name, Description, the size limits and TypeCS in the fixed Order 1 to 7. The
 * per-database type names, TypeXSD, TypeTSQL and RowVersion have no DataMember, so they stay out
 * of the data contract; XmlIgnore also keeps them out of XmlSerializer output.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

/// <summary>
/// The Name and Namespace given here, not the class name, identify the contract to clients.
/// Renaming the class is harmless, but changing either value breaks compatibility.
/// </summary>
[DataContract(Name = "TxDataTypes", Namespace = "http://privifen.com/TxAgnostic")]
public class TxDataTypesDto
{
	[DataMember(Order = 1)]
	public Int32 Id
	 { get; set; }

	[DataMember(Order = 2)]
	public string Name
	 { get; set; }

	[DataMember(Order = 3)]
	public string Description
	{ get; set; }
		
	/// <summary>
	/// MaxLength, Precision and Scale are nullable, so a type can leave any of them unset.
	/// </summary>
	[DataMember(Order = 4)]
	public int? MaxLength
	 { get; set; }

	[DataMember(Order = 5)]
	public int? Precision
	 { get; set; }

	[DataMember(Order = 6)]
	public int? Scale
	 { get; set; }

	[DataMember(Order = 7)]
	public string TypeCS
	 { get; set; }

	/// <summary>
	/// Not serialized, so after a round trip through the service this and the other XmlIgnore
	/// members come back null.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public string TypeMYSQL
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypeMSSQL
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypeORACLE
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypeACCESS
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypeSYBASE
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypePOSTGRES
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypeXSD
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public string TypeTSQL
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public byte[] RowVersion
	 { get; set; }
}

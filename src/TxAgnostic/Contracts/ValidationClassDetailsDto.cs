/*
 * Data contract for the language-specific texts of one validation class, linked through
 * ValidationClassId and LanguageCode. The texts include data-entry and failure messages with help
 * text and a regex description. Members without Order serialize alphabetically, so DataEntryMsg
 * comes first and ValidationClassId last. RowVersion is excluded from the contract.
 */
using System;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "ValidationClassDetails", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidationClassDetailsDto
{

	[DataMember]
	public Int32 Id
	 { get; set; }

	[DataMember]
	public Int32 ValidationClassId
	 { get; set; }

	[DataMember]
	public string LanguageCode
	 { get; set; }

	[DataMember]
	public string Name
	 { get; set; }

	[DataMember]
	public string DataEntryMsg
	 { get; set; }
		
	[DataMember]
	public string DataEntryMsgHelp
	 { get; set; }

	[DataMember]
	public string ValFailureMsg
	 { get; set; }

	[DataMember]
	public string ValFailureMsgHelp
	 { get; set; }

	[DataMember]
	public string RegExDescription
	 { get; set; }

	[System.Xml.Serialization.XmlIgnore]
	public byte[] RowVersion
	 { get; set; }
}

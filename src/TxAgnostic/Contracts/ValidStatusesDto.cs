/*
 * Data contract for a status, published on the wire under the name Status. It carries its name,
 * value, display names, description and the list of NextStatus entries it can move to. StatusId
 * lacks DataMember, so it never leaves the process.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts;

[DataContract(Name = "Status", Namespace = "http://privifen.com/TxAgnostic")]
public class ValidStatusesDto
{
	[DataMember]
	public string Name { get; set; }

	[DataMember]
	public string Value { get; set; }

	[DataMember]
	public string ShortName { get; set; }

	[DataMember]
	public string LongName { get; set; }

	[DataMember]
	public string Description { get; set; }

	/// <summary>
	/// Without DataMember this stays 0 on any instance built by deserialization.
	/// </summary>
	public int StatusId
    {
        get;
        set;
    }

    [DataMember]
    public List<NextStatus> NextStatuses { get; set; }
}

/*
 * Describes a status by name, value and display texts, and nests further statuses of the same
 * type, so the data forms a tree. The list member is named NextStats for both
 * DataContractSerializer and XmlSerializer, so both formats use one element name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "Status", Namespace = "http://privifen.com/TxAgnostic")]
    public class StatusesSettingsDto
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
        [DataMember(Name = "NextStats"), XmlArray("NextStats")]
        public List<StatusesSettingsDto> ActivityObjectStatuses1 { get; set; }
    }
}

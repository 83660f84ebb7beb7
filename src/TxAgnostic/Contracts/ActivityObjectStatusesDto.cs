using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// IsReference keeps shared instances and cycles among NextStatuses as references.
    /// </summary>
    [DataContract(Name = "ActivityObjectStatuses", Namespace = "http://privifen.com/TxAgnostic", IsReference = true)]
    public class ActivityObjectStatusesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string ActivityTag { get; set; }
        [DataMember]
        public string Context { get; set; }
        [DataMember]
        public string ScenarioTag { get; set; }
        [DataMember]
        public int StatusId { get; set; }
        [DataMember]
        public bool IsValid { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public byte[] RowVersion { get; set; }
        [DataMember]
        public StatusesDto Statuses { get; set; }
        /// <summary>
        /// Wire name is NextStatuses; renaming the property leaves the contract unchanged.
        /// </summary>
        [DataMember(Name = "NextStatuses"), XmlArray("NextStatuses")]
        public List<ActivityObjectStatusesDto> ActivityObjectStatuses1 { get; set; }
        /// <summary>
        /// No DataMember, so this list and RowVersion are never serialized (XmlIgnore says the same
        /// to the XmlSerializer, which would otherwise loop back to the status this one follows).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<ActivityObjectStatusesDto> ActivityObjectStatuses2 { get; set; }
    }
}

/*
 * Describes one status option by name and value, with a short name, a long name and a description;
 * no member sets Order, so DataContractSerializer writes them alphabetically.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "AvailableStatuses", Namespace = "http://privifen.com/TxAgnostic")]
    public class AvailableStatusesDto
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
    }
}

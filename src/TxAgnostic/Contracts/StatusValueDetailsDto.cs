/*
 * Describes a status by tag, display texts and nullable starting and ending flags, where null
 * means a flag is unset rather than false. Its contract name is StatusDetails, and StatusValueDto
 * embeds it.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "StatusDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class StatusValueDetailsDto
    {
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public bool? IsStartingStatus { get; set; }
        [DataMember]
        public bool? IsEndingStatus { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public string LongName { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}

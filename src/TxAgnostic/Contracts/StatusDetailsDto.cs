/*
 * Holds the display texts for a status in one language: StatusId ties the entry to a status, and
 * LanguageCode names the language of the short name, long name and description. StatusesDto holds
 * a list of these entries.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "StatusDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class StatusDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int StatusId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public string LongName { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}

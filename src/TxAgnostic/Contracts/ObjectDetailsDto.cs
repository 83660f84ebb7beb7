/*
 * Holds the display texts for an object in one language: ObjectId ties the entry to an object, and
 * LanguageCode names the language of the short name, long name and description. ObjectsDto holds a
 * list of these entries.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ObjectDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class ObjectDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ObjectId { get; set; }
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

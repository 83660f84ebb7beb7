/*
 * The name and description of a list in one language. It is sent as ListDetails and carried in
 * ListsDto.ListDetails.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ListDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class ListDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ListId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}

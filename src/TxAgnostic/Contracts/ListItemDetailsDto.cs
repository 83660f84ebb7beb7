/*
 * The texts of a list item in one language: a name, a short description and a long description. It
 * is sent as ListItemDetails inside ListItemsDto.ListItemDetails.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ListItemDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class ListItemDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ListItemId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ShortDescription { get; set; }
        [DataMember]
        public string LongDescription { get; set; }
    }
}

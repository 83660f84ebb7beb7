/*
 * A list item as sent under the name ListItems. It has a value, a status given both as a plain
 * string and as a StatusObj, and entries for its texts in each language and for its tags. It is
 * carried in ListsDto.ListItems.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ListItems", Namespace = "http://privifen.com/TxAgnostic")]
    public class ListItemsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ListId { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public StatusObj StatusObj { get; set; }
        [DataMember]
        public List<ListItemDetailsDto> ListItemDetails { get; set; }
        [DataMember]
        public List<ListItemTagsDto> ListItemTags { get; set; }
    }
}

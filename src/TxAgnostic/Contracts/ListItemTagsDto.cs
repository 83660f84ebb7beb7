/*
 * One tag attached to a list item. It is sent as ListItemTags inside ListItemsDto.ListItemTags.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ListItemTags", Namespace = "http://privifen.com/TxAgnostic")]
    public class ListItemTagsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ListItemId { get; set; }
        [DataMember]
        public string Tag { get; set; }
    }
}

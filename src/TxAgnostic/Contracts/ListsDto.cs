/*
 * A list as sent under the name Lists. It has a tag, a status given as a string and as a
 * StatusObj, texts in each language and its items. TxDataTypeId is nullable, so a list can have no
 * data type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "Lists", Namespace = "http://privifen.com/TxAgnostic")]
    public class ListsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public int? TxDataTypeId { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public StatusObj StatusObj { get; set; }
        [DataMember]
        public List<ListDetailsDto> ListDetails { get; set; }
        [DataMember]
        public List<ListItemsDto> ListItems { get; set; }
    }
}

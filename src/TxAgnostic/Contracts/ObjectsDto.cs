/*
 * Describes one object by its identifier, table name, tag and schema, with a list of
 * ObjectDetailsDto entries holding its texts per language; the contract is named TxObjects rather
 * than after the class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "TxObjects", Namespace = "http://privifen.com/TxAgnostic")]
    public class ObjectsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public string TxSchema { get; set; }
        [DataMember]
        public List<ObjectDetailsDto> ObjectDetails { get; set; }
    }
}

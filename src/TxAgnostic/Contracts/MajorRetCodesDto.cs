/*
 * A major return code as sent under the name MajorRetCodes: its tag together with its message
 * entries for each language.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "MajorRetCodes", Namespace = "http://privifen.com/TxAgnostic")]
    public class MajorRetCodesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public List<MajorRetCodeDetailsDto> MajorRetCodeDetails { get; set; }
    }
}

/*
 * An action code as sent under the name ActionCodes: its tag together with its detail entries for
 * each language.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ActionCodes", Namespace = "http://privifen.com/TxAgnostic")]
    public class ActionCodesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public List<ActionCodeDetailsDto> ActionCodeDetails { get; set; }
    }
}

/*
 * Names one minor by its tag and lists its ActionDto entries; the Order values put MinorTag before
 * Actions when serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "Minor", Namespace = "http://privifen.com/TxAgnostic")]
    public class MinorDto
    {
        [DataMember(Order = 1)]
        public string MinorTag { get; set; }
        [DataMember(Order = 2)]
        public List<ActionDto> Actions { get; set; }
    }
}

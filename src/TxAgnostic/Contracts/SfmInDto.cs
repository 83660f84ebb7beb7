/*
 * Input payload that CommonPackDto carries: a tag, one MajorDto and a list of MinorDto entries,
 * serialized in that order by their Order values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "SfmIn", Namespace = "http://privifen.com/TxAgnostic")]
    public class SfmInDto
    {
        [DataMember(Order = 1)]
        public string SfmTag { get; set; }
        [DataMember(Order = 2)]
        public MajorDto Major { get; set; }
        [DataMember(Order = 3)]
        public List<MinorDto> Minors { get; set; }
    }
}

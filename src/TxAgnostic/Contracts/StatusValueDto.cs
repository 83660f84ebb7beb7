/*
 * Pairs a status value and the tag of its status object with the fuller StatusValueDetailsDto
 * description, under the contract name StatusValueInfo.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "StatusValueInfo", Namespace = "http://privifen.com/TxAgnostic")]
    public class StatusValueDto
    {
        [DataMember]
        public string StatusValue { get; set; }
        [DataMember]
        public string StatusObjectTag { get; set; }
        [DataMember]
        public StatusValueDetailsDto StatusDetails { get; set; }
    }
}

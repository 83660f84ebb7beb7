/*
 * Pairs a status object tag with a status value, the same two strings StatusValueDto carries
 * without its details.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "StatusValueObjectTag", Namespace = "http://privifen.com/TxAgnostic")]
    public class StatusValueObjectTagDto
    {
        [DataMember]
        public string StatusObjectTag { get; set; }
        [DataMember]
        public string StatusValue { get; set; }
    }
}

/*
 * Wraps a single status string as the GetDataNodesStatusRes data contract.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "GetDataNodesStatusRes", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataNodesStatusResDto
    {
        [DataMember]
        public string Status { get; set; }
    }
}

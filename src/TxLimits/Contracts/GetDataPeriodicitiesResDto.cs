/*
 * Describes one periodicity in a response, serialized as GetDataPeriodicitiesRes: its tag and
 * name, optional short and long descriptions, a nested status contract and a list of node
 * contracts.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "GetDataPeriodicitiesRes", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataPeriodicitiesResDto
    {
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string? ShortDescription { get; set; }
        [DataMember]
        public string? LongDescription { get; set; }
        [DataMember]
        public GetDataPeriodicityStatusResDto PeriodicityStatus { get; set; }
        /// <summary>
        /// Nodes is null, not empty, when its element is missing from the message, so check it
        /// before iterating.
        /// </summary>
        [DataMember]
        public List<GetDataNodesResDto> Nodes { get; set; }
    }
}

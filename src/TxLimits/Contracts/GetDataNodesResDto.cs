using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    /// <summary>
    /// One node limit of a periodicity in one period: 0 is the current period, -1 the one before
    /// it, and so on.
    /// </summary>
    [DataContract(Name = "GetDataNodesRes", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataNodesResDto
    {
        [DataMember]
        public string NodeTag { get; set; }
        [DataMember]
        public string NodeChain { get; set; }
        [DataMember]
        public int PeriodOffset { get; set; }
        [DataMember]
        public DateTime? StartOfPeriod { get; set; }
        [DataMember]
        public DateTime? EndOfPeriod { get; set; }
        [DataMember]
        public decimal LimitValue { get; set; }
        [DataMember]
        public decimal Consumption { get; set; }
        [DataMember]
        public GetDataNodesStatusResDto NodeStatus { get; set; }
        [DataMember]
        public List<GetDataNodesStatisticsResDto> Statistics { get; set; }
    }
}

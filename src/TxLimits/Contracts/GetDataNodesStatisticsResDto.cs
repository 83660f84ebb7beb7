/*
 * Carries one row of per-event statistics for a response, serialized by DataContractSerializer
 * under the contract name GetDataNodesStatisticsRes: an id, an event name, a hit count, and the
 * total, minimum, maximum and average of accrued values.
 */
using System.Net.Http;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "GetDataNodesStatisticsRes", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataNodesStatisticsResDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string SysEventName { get; set; }
        /// <summary>
        /// The count and the four amounts are nullable, so an element missing from the message
        /// stays null rather than becoming 0.
        /// </summary>
        [DataMember]
        public int? HitCount { get; set; }
        [DataMember]
        public decimal? AccruedValue { get; set; }
        [DataMember]
        public decimal? MinAccruedValue { get; set; }
        [DataMember]
        public decimal? MaxAccruedValue { get; set; }
        [DataMember]
        public decimal? AvgAccruedValue { get; set; }
    }
}

/*
 * Holds per-event statistics for one node limit archive, linked by NodeLimitArchiveId: an event
 * name, a hit count, and the total, minimum, maximum and average accrual values.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimitArchiveStats", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitArchiveStatsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int NodeLimitArchiveId { get; set; }
        [DataMember]
        public string SysEventName { get; set; }
        [DataMember]
        public int? HitCount { get; set; }
        [DataMember]
        public decimal? AccruedValue { get; set; }
        /// <summary>
        /// These are named MinAccrualValue and so on, while GetDataNodesStatisticsResDto uses
        /// MinAccruedValue and the like, so copying between the two types must map the names by
        /// hand.
        /// </summary>
        [DataMember]
        public decimal? MinAccrualValue { get; set; }
        [DataMember]
        public decimal? MaxAccrualValue { get; set; }
        [DataMember]
        public decimal? AvgAccrualValue { get; set; }
        /// <summary>
        /// Excluded from serialization because it has no DataMember.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public NodeLimitArchivesDto? NodeLimitArchives { get; set; }
    }
}

/*
 * Holds per-event statistics for a node limit, linked by NodeLimitId, with the same members as
 * NodeLimitArchiveStatsDto except that it points to NodeLimitsDto instead of an archive.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimitStats", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitStatsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int NodeLimitId { get; set; }
        [DataMember]
        public string SysEventName { get; set; }
        [DataMember]
        public int? HitCount { get; set; }
        [DataMember]
        public decimal? AccruedValue { get; set; }
        /// <summary>
        /// The minimum, maximum and average are independent nullable values, and nothing here
        /// derives AvgAccrualValue from AccruedValue and HitCount.
        /// </summary>
        [DataMember]
        public decimal? MinAccrualValue { get; set; }
        [DataMember]
        public decimal? MaxAccrualValue { get; set; }
        [DataMember]
        public decimal? AvgAccrualValue { get; set; }
        /// <summary>
        /// Not a DataMember, so RowVersion is not serialized.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public NodeLimitsDto? NodeLimits { get; set; }
    }
}

/*
 * Records one archived period of a node limit, linked by NodeLimitId: its limit value and
 * consumption, the period bounds, the last event id and date, and the statistics and hits attached
 * to the archive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimitArchives", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitArchivesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int NodeLimitId { get; set; }
        [DataMember]
        public decimal LimitValue { get; set; }
        [DataMember]
        public decimal Consumption { get; set; }
        /// <summary>
        /// Unlike the nullable bounds on NodeLimitsDto, these are plain DateTime values, so a
        /// missing element becomes DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime StartOfPeriod { get; set; }
        [DataMember]
        public DateTime EndOfPeriod { get; set; }
        [DataMember]
        public string LastSysEventId { get; set; }
        [DataMember]
        public DateTime? LastSysEventDate { get; set; }
        /// <summary>
        /// RowVersion has no DataMember and is not serialized.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public NodeLimitsDto? NodeLimits { get; set; }
        [DataMember]
        public List<NodeLimitArchiveStatsDto>? NodeLimitArchiveStats { get; set; }
        /// <summary>
        /// Hits link here through an optional NodeLimitArchiveId, so a hit may belong to a node
        /// limit without belonging to any archive.
        /// </summary>
        [DataMember]
        public List<NodeLimitHitsDto>? NodeLimitHits { get; set; }
    }
}

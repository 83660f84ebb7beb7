/*
 * Records one event applied to a node limit: the hit date, the event name, id and date, and the
 * previous, accrual and new values.
 */
using System;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimitHits", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitHitsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int NodeLimitId { get; set; }
        /// <summary>
        /// NodeLimitArchiveId is nullable, so a hit may point to its node limit while having no
        /// archive.
        /// </summary>
        [DataMember]
        public int? NodeLimitArchiveId { get; set; }
        [DataMember]
        public DateTime HitDate { get; set; }
        [DataMember]
        public string SysEventName { get; set; }
        [DataMember]
        public string SysEventId { get; set; }
        [DataMember]
        public DateTime SysEventDate { get; set; }
        /// <summary>
        /// The three amounts are stored as sent: nothing here computes NewValue, so a previous
        /// value of 100 and an accrual of 25 do not set NewValue to 125 by themselves.
        /// </summary>
        [DataMember]
        public decimal PreviousValue { get; set; }
        [DataMember]
        public decimal AccrualValue { get; set; }
        [DataMember]
        public decimal NewValue { get; set; }
        [DataMember]
        public NodeLimitArchivesDto? NodeLimitArchives { get; set; }
        [DataMember]
        public NodeLimitsDto? NodeLimits { get; set; }
    }
}

/*
 * Records one violation of a node limit: the violation date, the triggering event's name, id and
 * date, and the previous, accrual, new and limit values at that point.
 */
using System;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimitViolations", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitViolationsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int NodeLimitId { get; set; }
        [DataMember]
        public DateTime ViolationDate { get; set; }
        [DataMember]
        public string SysEventName { get; set; }
        [DataMember]
        public string SysEventId { get; set; }
        [DataMember]
        public DateTime SysEventDate { get; set; }
        /// <summary>
        /// All four amounts are plain decimals taken as sent, and nothing here checks that NewValue
        /// exceeds LimitValue or equals PreviousValue plus AccrualValue.
        /// </summary>
        [DataMember]
        public decimal PreviousValue { get; set; }
        [DataMember]
        public decimal AccrualValue { get; set; }
        [DataMember]
        public decimal NewValue { get; set; }
        [DataMember]
        public decimal LimitValue { get; set; }
        /// <summary>
        /// RowVersion has no DataMember and is never serialized.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public NodeLimitsDto? NodeLimits { get; set; }
    }
}

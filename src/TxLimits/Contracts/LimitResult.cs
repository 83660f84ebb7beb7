/*
 * Reports the outcome of evaluating one limit for one node and period: definition and periodicity
 * names and descriptions, the period bounds, node and class tags, consumption, limit value and new
 * value, a violation flag and a return code with text.
 */
using System;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitResult", Namespace = "http://privifen.com/TxLimits")]
    public class LimitResult
    {
        [DataMember]
        public int LimitDefinitionId { get; set; }

        [DataMember]
        public string LimitDefinitionName { get; set; }
        [DataMember]
        public string LimitDefinitionDescription { get; set; }

        [DataMember]
        public string PeriodicityTag { get; set; }
        [DataMember]
        public string PeriodicityName { get; set; }
        [DataMember]
        public string PeriodicityDescription { get; set; }
        /// <summary>
        /// Both bounds are non-nullable DateTime values, unlike those on NodeLimitsDto, so a
        /// missing element becomes DateTime.MinValue instead of null.
        /// </summary>
        [DataMember]
        public DateTime StartOfPeriod { get; set; }
        [DataMember]
        public DateTime EndOfPeriod { get; set; }

        [DataMember]
        public string NodeTag { get; set; }

        [DataMember]
        public string ClassTag { get; set; }
        [DataMember]
        public string ClassDescription { get; set; }

        /// <summary>
        /// No DataMember here sets Order, so DataContractSerializer writes members alphabetically:
        /// ClassDescription and ClassTag come before Consumption, and EndOfPeriod before
        /// IsViolation, whatever the declaration order.
        /// </summary>
        [DataMember]
        public decimal Consumption { get; set; }
        [DataMember]
        public decimal LimitValue { get; set; }

        [DataMember]
        public decimal NewValue { get; set; }

        [DataMember]
        public bool IsViolation { get; set; }

        [DataMember]
        public int RetCode { get; set; }

        [DataMember]
        public string RetText { get; set; }
    }
}

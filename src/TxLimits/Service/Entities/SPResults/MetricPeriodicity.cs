/*
 * Result shape for one metric definition and periodicity that runs parallel to
 * Entities.LimitPeriodicity, but holds the flags and limit amounts as strings; only the two ids
 * are typed as int. Code that copies these into LimitPeriodicity must parse them, e.g. "true" into
 * bool for IsRestrictive and "1500" into decimal 1500 for ImplicitLimitValue. LogicalClasses and
 * NodeLimits resolve to the SPResults types in this namespace, not to the Entities ones.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TxLimits.Service.Entities.SPResults
{
    public class MetricPeriodicity
    {
        public int MetricDefinitionId { get; set; }
        public string MetricDefinitionTag { get; set; }
        public string MetricDefinitionName { get; set; }
        public string MetricShortDescription { get; set; }
        public string MetricShortPrefix { get; set; }
        public string MetricLongPrefix { get; set; }
        public string MetricShortSuffix { get; set; }
        public string MetricLongSuffix { get; set; }
        public string IsRestrictive { get; set; }
        public int MetricPeriodicityId { get; set; }
        public string PeriodicityTag { get; set; }
        public string PeriodicityIsSingleEvent { get; set; }
        public string PeriodicityName { get; set; }
        public string ImplicitLimitNodeChain { get; set; }
        public string ImplicitLimitValueDisplay { get; set; }
        public string ImplicitLimitValue { get; set; }
        public string ImplicitLimitTopCeiling { get; set; }
        public string ImplicitLimitTopCeilingDisplay { get; set; }
        public List<LogicalClass> LogicalClasses { get; set; }
        public List<NodeLimit> NodeLimits { get; set; }
    }
}

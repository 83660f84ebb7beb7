/*
 * Result shape for one node's limit figures with every field a string, parallel to
 * Entities.NodeLimit whose counterparts are bool, decimal?, DateTime? and int?; copying across
 * means parsing each, e.g. "12" into ViolationsInCurrentPeriod as 12.
 */
namespace TxLimits.Service.Entities.SPResults
{
    public class NodeLimit
    {
        public string NodeTag { get; set; }
        public string NodeChain { get; set; }
        public string IsExplicit { get; set; }
        public string LimitValueDisplay { get; set; }
        public string LimitValue { get; set; }
        public string ConsumptionDisplay { get; set; }
        public string Consumption { get; set; }
        public string StartOfPeriod { get; set; }
        public string EndOfPeriod { get; set; }
        public string ViolationsInCurrentPeriod { get; set; }
        public string LargestViolationInCurrentPeriod { get; set; }
        public string TotalViolations { get; set; }
        public string LargestViolationOverall { get; set; }
    }

}

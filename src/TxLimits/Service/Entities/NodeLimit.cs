using System;

namespace TxLimits.Service.Entities
{
    /// <summary>
    /// Output class to house node level limit informaiton
    /// </summary>
    public class NodeLimit
    {
        /// <summary>
        /// Tag identifying the node
        /// </summary>
        public string NodeTag { get; set; }

        /// <summary>
        /// Chain of nodes from root to this leaf node path
        /// </summary>
        public string NodeChain { get; set; }

        /// <summary>
        /// Indicates if the limit values provided for this class/node combination is the explicit limit or the implicit (inherited from a parent node/class) limit value
        /// </summary>
        public bool IsExplicit { get; set; }

        /// <summary>
        /// Pre-formatted Limit value provided by the UI calling API for display purpose.
        /// </summary>
        public string LimitValueDisplay { get; set; }

        /// <summary>
        /// Limit value in cents
        /// this value is either set explicitly as an attribute to this node
        /// OR this limit value was the inherited from the thresold node setting
        /// </summary>
        public decimal? LimitValue { get; set; }

        /// <summary>
        /// Pre-formatted Consumption amount provided by the UI calling API for display purpose.
        /// </summary>
        public string ConsumptionDisplay { get; set; }

        /// <summary>
        /// Amount of consumption in Cents for the most recent period.
        /// </summary>
        public decimal? Consumption { get; set; }

        /// <summary>
        /// Start datetime of the period for the consumption value being displayed in the field named Consumption
        /// </summary>
        public DateTime? StartOfPeriod { get; set; }

        /// <summary>
        /// End datetime of the period for the consumption value being displayed in the field named Consumption
        /// </summary>
        public DateTime? EndOfPeriod { get; set; }

        /// <summary>
        /// Total # of violations for the most recent period
        /// </summary>
        public int? ViolationsInCurrentPeriod { get; set; }

        /// <summary>
        /// Largest Violation for the most recent period
        /// </summary>
        public decimal? LargestViolationInCurrentPeriod { get; set; }

        /// <summary>
        /// Total # of violations since the inception of limit monitoring
        /// </summary>
        public int? TotalViolations { get; set; }

        /// <summary>
        /// Largest Violation since the inception of limit monitoring
        /// </summary>
        public decimal? LargestViolationOverall { get; set; }
    }
}

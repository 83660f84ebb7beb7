using System.Collections.Generic;
using TxLimits.Service.Entities.SPResults;

namespace TxLimits.Service.Entities
{
    /// <summary>
    /// LimitPeriodicity contains information about a defined limit for the given Node and the periodicity for which the limit is valid.
    /// The Node chain and the periodicity collectively uniquely identify a defined limit for a node.
    /// </summary>
    public class LimitPeriodicity
    {
        /// <summary>
        /// Unique ID for a limit definition
        /// </summary>
        public int LimitDefinitionId { get; set; }

        /// <summary>
        /// Unique Name for a limit definition
        /// </summary>
        public string LimitDefinitionTag { get; set; }

        /// <summary>
        /// Limit definition name
        /// </summary>
        public string LimitDefinitionName { get; set; }

        /// <summary>
        /// Description of the limit 
        /// </summary>
        public string LimitShortDescription { get; set; }

        /// <summary>
        /// Prefix for the limit
        /// </summary>
        public string LimitShortPrefix { get; set; }

        /// <summary>
        /// Prefix for the limit
        /// </summary>
        public string LimitLongPrefix { get; set; }

        /// <summary>
        /// Suffix for the limit
        /// </summary>
        public string LimitShortSuffix { get; set; }

        /// <summary>
        /// Suffix for the limit
        /// </summary>
        public string LimitLongSuffix { get; set; }

        /// <summary>
        /// Is this a restrictive limit? e.g. A Max Withdrawal limit will have this flag to be true. 
        /// A max deposit limit will have this flag as false
        /// </summary>
        public bool IsRestrictive { get; set; }

        /// <summary>
        /// Unique Id for the periodicity 
        /// </summary>
        public int LimitPeriodicityId { get; set; }

        /// <summary>
        /// Unique tag for the peridocity
        /// </summary>
        public string PeriodicityTag { get; set; }

        /// <summary>
        /// Is it a single event period? If this is false then it is usually a continuous period that will reset at its end.
        /// </summary>
        public bool PeriodicityIsSingleEvent { get ; set; }

        /// <summary>
        /// Periodicity name
        /// </summary>
        public string PeriodicityName { get; set; }

        /// <summary>
        /// This is the chain of nodes from the root node going up the hierarchy implicit hierarchy to grab the latest & greatest Limit value
        /// </summary>
        public string ImplicitLimitNodeChain { get; set; }

        /// <summary>
        /// Pre-formatted Limit value provided by the UI calling API for display purpose.
        /// </summary>
        public string ImplicitLimitValueDisplay { get; set; }

        /// <summary>
        /// Limit value in cents
        /// this value is either set explicitly as an attribute to this node
        /// OR this limit value was the inherited from the thresold node setting
        /// </summary>
        public decimal? ImplicitLimitValue { get; set; }

        /// <summary>
        /// Pre-formatted Limit value top ceiling for display purpose.
        /// </summary>
        public string ImplicitLimitTopCeilingDisplay { get; set; }

        /// <summary>
        /// Pre-formatted Limit value top ceiling  
        /// </summary>
        public decimal? ImplicitLimitTopCeiling { get; set; }

        /// <summary>
        /// Logical classes defined for the system
        /// </summary>
        public List<LogicalClass> LogicalClasses { get; set; }

        /// <summary>
        /// List of nodes for which an explicit or implicit limit is being retrieved for
        /// </summary>
        public List<NodeLimit> NodeLimits { get; set; }
    }
}

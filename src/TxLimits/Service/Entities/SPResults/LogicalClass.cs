using System.Collections.Generic;

namespace TxLimits.Service.Entities.SPResults
{
    /// <summary>
    /// Class to capture logical classes
    /// </summary>
    public class LogicalClass
    {
        /// <summary>
        /// Logical class tag is the unique key that will determine the rollup of the node limits by logical class
        /// </summary>
        public string LogicalClassTag { get; set; }

        /// <summary>
        /// Logical class name
        /// </summary>
        public string LogicalClassName { get; set; }

        /// <summary>
        /// Logical description
        /// </summary>
        public string LogicalClassDescription { get; set; }

        /// <summary>
        /// Continuous string of node classes grouped by the logical class tag
        /// </summary>
        public List<Class> Classes { get; set; }
    }
}

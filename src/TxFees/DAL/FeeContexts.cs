namespace TxFees.DAL
{
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    public class FeeContexts : IEntity
    {
        /// <summary>
        /// Starts all six collections as empty HashSets, so none is null on a new context and
        /// children can be added before anything is loaded.
        /// </summary>
        public FeeContexts()
        {
            this.FeeContextDetails = new HashSet<FeeContextDetails>();
            this.FeeContextDimensions = new HashSet<FeeContextDimensions>();
            this.FeeContextSchemeObjects = new HashSet<FeeContextSchemeObjects>();
            this.FeeContextSchemes = new HashSet<FeeContextSchemes>();
            this.FeeSplitDefinitions = new HashSet<FeeSplitDefinitions>();
            this.ImbalanceSplitDefinitions = new HashSet<ImbalanceSplitDefinitions>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        /// <summary>
        /// ObjectXpath and ObjectName have no initializer and start null.
        /// </summary>
        public string ObjectXpath { get; set; }
        public string ObjectName { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual ICollection<FeeContextDetails> FeeContextDetails { get; set; }
        public virtual ICollection<FeeContextDimensions> FeeContextDimensions { get; set; }
        public virtual ICollection<FeeContextSchemeObjects> FeeContextSchemeObjects { get; set; }
        public virtual ICollection<FeeContextSchemes> FeeContextSchemes { get; set; }
        public virtual ICollection<FeeSplitDefinitions> FeeSplitDefinitions { get; set; }
        public virtual ICollection<ImbalanceSplitDefinitions> ImbalanceSplitDefinitions { get; set; }
    }
}

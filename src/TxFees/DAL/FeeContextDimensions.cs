namespace TxFees.DAL
{
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    /// <summary>
    /// A value read from the context object (by its Xpath) that split records can take their
    /// amount from through ValueDimensionId.
    /// </summary>
    public class FeeContextDimensions : IEntity
    {
        public FeeContextDimensions()
        {
            this.FeeSplitRecords = new HashSet<FeeSplitRecords>();
        }
    
        public int Id { get; set; }
        public int FeeContextId { get; set; }
        public string Tag { get; set; } = null;
        public string DimensionXpath { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeContexts FeeContext { get; set; } = null;
        public virtual ICollection<FeeSplitRecords> FeeSplitRecords { get; set; }
    }
}

namespace TxFees.DAL
{
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    public class ImbalanceSplitDefinitions : IEntity
    {
        /// <summary>
        /// Starts both child collections empty, so records and details can be added to a new
        /// definition at once.
        /// </summary>
        public ImbalanceSplitDefinitions()
        {
            this.ImbalanceSplitDefinitionDetails = new HashSet<ImbalanceSplitDefinitionDetails>();
            this.ImbalanceSplitRecords = new HashSet<ImbalanceSplitRecords>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        public int FeeContextId { get; set; }
        public byte[]? RowVersion { get; set; } = null;

        public virtual ICollection<ImbalanceSplitDefinitionDetails> ImbalanceSplitDefinitionDetails { get; set; }
        public virtual ICollection<ImbalanceSplitRecords> ImbalanceSplitRecords { get; set; }
        public virtual FeeContexts FeeContext { get; set; } = null;
    }
}

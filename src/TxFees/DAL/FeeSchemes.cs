namespace TxFees.DAL
{
    using System.Collections.Generic;
    using TorneBex.Domain;

    public class FeeSchemes : IEntity
    {
        /// <summary>
        /// Starts the three collections as empty sets, so a new scheme can take children at once.
        /// </summary>
        public FeeSchemes()
        {
            this.FeeContextSchemeObjects = new HashSet<FeeContextSchemeObjects>();
            this.FeeContextSchemes = new HashSet<FeeContextSchemes>();
            this.FeeSchemeDetails = new HashSet<FeeSchemeDetails>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        public bool IsInternal { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual ICollection<FeeContextSchemeObjects> FeeContextSchemeObjects { get; set; }
        public virtual ICollection<FeeContextSchemes> FeeContextSchemes { get; set; }
        public virtual ICollection<FeeSchemeDetails> FeeSchemeDetails { get; set; }
        
    }
}

namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Ties one scheme to one context for a particular ObjectValue, through both foreign keys.
    /// </summary>
    public class FeeContextSchemeObjects : IEntity
    {
        public int Id { get; set; }
        public int FeeContextId { get; set; }
        public int FeeSchemeId { get; set; }
        public string ObjectValue { get; set; } = null;
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeContexts FeeContext { get; set; } = null;
        public virtual FeeSchemes FeeScheme { get; set; } = null;
    }
}

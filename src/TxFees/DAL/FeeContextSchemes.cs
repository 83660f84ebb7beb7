namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    public class FeeContextSchemes : IEntity
    {
        public int Id { get; set; }
        public int FeeContextId { get; set; }
        public int FeeSchemeId { get; set; }
        /// <summary>
        /// The flag belongs to this one pairing row, not to the context.
        /// </summary>
        public bool IsDefault { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeContexts FeeContext { get; set; } = null;
        public virtual FeeSchemes FeeScheme { get; set; } = null;
    }
}

namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Localized name and description of a fee context, one row per LanguageCode.
    /// </summary>
    public class FeeContextDetails : IEntity
    {
        public int Id { get; set; }
        public int FeeContextId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public string Description { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeContexts FeeContext { get; set; } = null;
    }
}

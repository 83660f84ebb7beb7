namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Localized name and description of a fee group, one row per LanguageCode. Description may be
    /// empty.
    /// </summary>
    public class FeeGroupDetails : IEntity
    {
        public int Id { get; set; }
        public int FeeGroupId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public string Description { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeGroups FeeGroup { get; set; } = null;
    }
}

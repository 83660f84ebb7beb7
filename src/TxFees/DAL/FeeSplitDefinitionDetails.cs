namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Localized name and optional description of a split definition, one row per LanguageCode.
    /// </summary>
    public class FeeSplitDefinitionDetails : IEntity
    {
        public int Id { get; set; }
        public int FeeSplitDefinitionId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public string Description { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeSplitDefinitions FeeSplitDefinition { get; set; } = null;
    }
}

namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Attaches a split definition to an organisation type by tag. IsImplicit is stored per link.
    /// </summary>
    public class OrgTypeFees : IEntity
    {
        public int Id { get; set; }
        public int FeeSplitDefinitionId { get; set; }
        public string OrgTypeTag { get; set; } = null;
        public bool IsImplicit { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeSplitDefinitions FeeSplitDefinition { get; set; } = null;
    }
}

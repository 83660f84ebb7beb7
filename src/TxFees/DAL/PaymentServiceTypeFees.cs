namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Attaches a split definition to a payment service type by its Psttag. IsImplicit is stored
    /// per link.
    /// </summary>
    public class PaymentServiceTypeFees : IEntity
    {
        public int Id { get; set; }
        public int FeeSplitDefinitionId { get; set; }
        public string Psttag { get; set; } = null;
        public bool IsImplicit { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeSplitDefinitions FeeSplitDefinition { get; set; } = null;
    }
}

namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Localized texts for a fee type. The External fields hold a separate name and description
    /// alongside the internal ones.
    /// </summary>
    public class FeeTypeDetails : IEntity
    {
        public int Id { get; set; }
        public int FeeTypeId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public string Description { get; set; }
        public string ExternalName { get; set; }
        public string ExternalDescription { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeTypes FeeType { get; set; } = null;
    }
}

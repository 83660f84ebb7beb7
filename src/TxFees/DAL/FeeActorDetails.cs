namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Localized name and description of a fee actor, one row per LanguageCode.
    /// </summary>
    public class FeeActorDetails : IEntity
    {
        public int Id { get; set; }
        public int FeeActorId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public string Description { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeActors FeeActor { get; set; } = null;
    }
}

namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    /// <summary>
    /// Localized scheme name keyed by LanguageCode. Unlike the other detail rows, it has no
    /// description.
    /// </summary>
    public class FeeSchemeDetails : IEntity
    {
        public int Id { get; set; }
        public int FeeSchemeId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeSchemes FeeScheme { get; set; } = null;
    }
}

namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    public class ImbalanceSplitDefinitionDetails : IEntity
    {
        public int Id { get; set; }
        public int ImbalanceSplitDefinitionId { get; set; }
        public string LanguageCode { get; set; } = null;
        public string Name { get; set; } = null;
        public string Description { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual ImbalanceSplitDefinitions ImbalanceSplitDefinition { get; set; } = null;
    }
}

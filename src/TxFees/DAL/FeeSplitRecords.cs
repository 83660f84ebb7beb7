namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    public class FeeSplitRecords : IEntity
    {
        public int Id { get; set; }
        public int FeeSplitDefinitionId { get; set; }
        public int FeeTypeId { get; set; }

        /// <summary>
        /// FeeActorId is nullable, so a line may name no actor; in that case the FeeActor
        /// navigation, which has no initializer, stays null.
        /// </summary>
        public int? FeeActorId { get; set; }
        public bool IsPayable { get; set; }
        public bool IsVariant { get; set; }
        public decimal? FixedAmount { get; set; }
        public decimal? PercentValue { get; set; }
        public int? ValueDimensionId { get; set; }
        public decimal? Floor { get; set; }
        public decimal? Ceiling { get; set; }
        public string ExpressionTag { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeActors FeeActor { get; set; }
        public virtual FeeContextDimensions ValueDimension { get; set; }
        public virtual FeeSplitDefinitions FeeSplitDefinition { get; set; } = null;
        public virtual FeeTypes FeeType { get; set; } = null;
    }
}

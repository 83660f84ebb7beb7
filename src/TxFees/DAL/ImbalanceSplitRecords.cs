namespace TxFees.DAL
{
    using TorneBex.Domain;
    
    public class ImbalanceSplitRecords : IEntity
    {
        public int Id { get; set; }
        public int ImbalanceSplitDefinitionId { get; set; }
        /// <summary>
        /// ActorId is a non-nullable int, unlike FeeActorId in FeeSplitRecords, so every imbalance
        /// record names an actor.
        /// </summary>
        public int ActorId { get; set; }
        public int FeeTypeId { get; set; }
        public decimal? PercentValueOfPositive { get; set; }
        public decimal? PercentValueOfNegative { get; set; }
        public bool IsRoundingCorrection { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeActors Actor { get; set; } = null;
        public virtual ImbalanceSplitDefinitions ImbalanceSplitDefinition { get; set; } = null;
        public virtual FeeTypes FeeType { get; set; } = null;
    }
}

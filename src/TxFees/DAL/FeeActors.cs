/*
 * Describes a fee actor by Id and Tag, and holds the detail rows, fee split records and imbalance
 * split records that belong to that actor.
 */
namespace TxFees.DAL
{
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    public class FeeActors : IEntity
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so children can be added to a new actor
        /// with no null check; one instance added twice is stored once.
        /// </summary>
        public FeeActors()
        {
            this.FeeActorDetails = new HashSet<FeeActorDetails>();
            this.FeeSplitRecords = new HashSet<FeeSplitRecords>();
            this.ImbalanceSplitRecords = new HashSet<ImbalanceSplitRecords>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual ICollection<FeeActorDetails> FeeActorDetails { get; set; }
        public virtual ICollection<FeeSplitRecords> FeeSplitRecords { get; set; }
        public virtual ICollection<ImbalanceSplitRecords> ImbalanceSplitRecords { get; set; }
    }
}

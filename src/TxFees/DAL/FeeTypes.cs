namespace TxFees.DAL
{
    using System;
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    public class FeeTypes : IEntity
    {
        /// <summary>
        /// Starts the three child collections empty, so none is null on a new fee type.
        /// </summary>
        public FeeTypes()
        {
            this.FeeSplitRecords = new HashSet<FeeSplitRecords>();
            this.FeeTypeDetails = new HashSet<FeeTypeDetails>();
            this.ImbalanceSplitRecords = new HashSet<ImbalanceSplitRecords>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        public string ExternalReference { get; set; }
        public bool IsOneOff { get; set; }
        public string PeriodicityTag { get; set; }
        public string MinorPeriodicityUnitTag { get; set; }
        /// <summary>
        /// These flags are nullable bools, so null is a separate state from false. KeepHighestOnly
        /// and KeepLowestOnly are plain bools that default to false.
        /// </summary>
        public bool? StartFromNextPeriod { get; set; }
        public bool? StartFromCurrentPeriod { get; set; }
        public bool? KeepAll { get; set; }
        public bool KeepHighestOnly {get; set;}
        public bool KeepLowestOnly {get; set;}
		/// <summary>
		/// Creator and creation time are required; the last-update pair is nullable and may stay
		/// null.
		/// </summary>
		public int CreatedByUserId {get; set;}
		public DateTime CreateDate {get; set;}
		public int? LastUpdatedByUserId {get; set;}
		public DateTime? LastUpdatedDate {get; set;}
        /// <summary>
        /// Also nullable, so each can be left unset rather than false.
        /// </summary>
        public bool? IsInAdvance {get; set;}
        public bool? IsProrated {get; set;}
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual ICollection<FeeSplitRecords> FeeSplitRecords { get; set; }
        public virtual ICollection<FeeTypeDetails> FeeTypeDetails { get; set; }
        public virtual ICollection<ImbalanceSplitRecords> ImbalanceSplitRecords { get; set; }
    }
}

namespace TxFees.DAL
{
    using System;
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    public class FeeSplitDefinitions : IEntity
    {
        /// <summary>
        /// Starts all four child collections empty, so a new definition never holds a null
        /// collection.
        /// </summary>
        public FeeSplitDefinitions()
        {
            this.FeeSplitDefinitionDetails = new HashSet<FeeSplitDefinitionDetails>();
            this.FeeSplitRecords = new HashSet<FeeSplitRecords>();
            this.OrgTypeFees = new HashSet<OrgTypeFees>();
            this.PaymentServiceTypeFees = new HashSet<PaymentServiceTypeFees>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        public int FeeContextId { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// The creator and the creation time are not nullable. The last-update user and date are
        /// nullable, so a definition that has never been updated can leave both null.
        /// </summary>
        public int CreatedByUserId {get; set;}
		public DateTime CreateDate {get; set;}
		public int? LastUpdatedByUserId {get; set;}
		public DateTime? LastUpdatedDate {get; set;}
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeContexts FeeContext { get; set; } = null;
        public virtual ICollection<FeeSplitDefinitionDetails> FeeSplitDefinitionDetails { get; set; }
        public virtual ICollection<FeeSplitRecords> FeeSplitRecords { get; set; }
        public virtual ICollection<OrgTypeFees> OrgTypeFees { get; set; }
        public virtual ICollection<PaymentServiceTypeFees> PaymentServiceTypeFees { get; set; }
    }
}

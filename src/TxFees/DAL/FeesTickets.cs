namespace TxFees.DAL
{
    using System;
    using TorneBex.Domain;
    
    /// <summary>
    /// A stored fee ticket, kept on its own with no navigation to other entities.
    /// </summary>
    public class FeesTickets : IEntity
    {
        public int Id { get; set; }
        public string Ticket { get; set; } = null;
        public DateTime ExpiryDate { get; set; }

        public int UserId { get; set; }

        public DateTime CreatedDate { get; set; }

        public string TxFeesHash { get; set; } = null;

        public string ActivityTag { get; set; } = null;

        /// <summary>
        /// Context and FeeSplitObject are stored as text, so no foreign key checks their content.
        /// </summary>
        public string Context { get; set; }

        public string FeeSplitObject { get; set; } = null;

        public string Status { get; set; } = null;
        public byte[]? RowVersion { get; set; } = null;
    }
}

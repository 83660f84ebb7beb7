namespace TxFees.DAL
{
    using System.Collections.Generic;
    using TorneBex.Domain;
    
    public class FeeGroups : IEntity
    {
        /// <summary>
        /// Starts the details set and the child-group set empty, so a new group has no children.
        /// </summary>
        public FeeGroups()
        {
            this.FeeGroupDetails = new HashSet<FeeGroupDetails>();
            this.InverseParent = new HashSet<FeeGroups>();
        }
    
        public int Id { get; set; }
        public string Tag { get; set; } = null;
        /// <summary>
        /// A null ParentId gives a group with no parent.
        /// </summary>
        public int? ParentId { get; set; }
        public byte[]? RowVersion { get; set; } = null;
    
        public virtual FeeGroups Parent { get; set; }
        public virtual ICollection<FeeGroupDetails> FeeGroupDetails { get; set; }
        public virtual ICollection<FeeGroups> InverseParent { get; set; }
    }
}

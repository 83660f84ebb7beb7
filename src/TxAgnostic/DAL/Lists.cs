using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A list of values (object TxObjectSt.ListSt). Status holds the status tag as a string; a
    /// deleted list keeps its row with the deleted status.
    /// </summary>
    public class Lists : IEntity
    {
        public Lists()
        {
            this.ListDetails = new HashSet<ListDetails>();
            this.ListItems = new HashSet<ListItems>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }
        public int? TxDataTypeId { get; set; }
        public string Status { get; set; }
        public int CreatedByUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? LastUpdatedDate { get; set; }

        public virtual ICollection<ListDetails> ListDetails { get; set; }
        public virtual ICollection<ListItems> ListItems { get; set; }
    }
}

/*
 * Declares the list entity sets of the TxAgnosticContext: lists and their items, each with
 * per-language details, and the tags attached to list items.
 */
using Microsoft.EntityFrameworkCore;

namespace TxAgnostic.DAL
{
    public partial class TxAgnosticContext
    {
        public virtual DbSet<Lists> Lists { get; set; }
        public virtual DbSet<ListDetails> ListDetails { get; set; }
        public virtual DbSet<ListItems> ListItems { get; set; }
        public virtual DbSet<ListItemDetails> ListItemDetails { get; set; }
        public virtual DbSet<ListItemTags> ListItemTags { get; set; }
    }
}

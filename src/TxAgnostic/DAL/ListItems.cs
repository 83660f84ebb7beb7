/*
 * The entity ties an item to its list by ListId and records the user who created it, its creation
 * date and an optional last update date.
 */
using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// One value of a list (object TxObjectSt.ListItemSt), with its texts per language and its tags.
    /// </summary>
    public class ListItems : IEntity
    {
        /// <summary>
        /// Both collections start empty rather than null, so details and tags can be added to a new
        /// item straight away.
        /// </summary>
        public ListItems()
        {
            this.ListItemDetails = new HashSet<ListItemDetails>();
            this.ListItemTags = new HashSet<ListItemTags>();
        }

        public int Id { get; set; }
        public int ListId { get; set; }
        public string Value { get; set; }
        public string Status { get; set; }
        public int CreatedByUserId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? LastUpdatedDate { get; set; }

        public virtual Lists List { get; set; }
        public virtual ICollection<ListItemDetails> ListItemDetails { get; set; }
        public virtual ICollection<ListItemTags> ListItemTags { get; set; }
    }
}

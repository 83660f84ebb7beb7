/*
 * A tag attached to a list item, linked through ListItemId.
 */
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    public class ListItemTags : IEntity
    {
        public int Id { get; set; }
        public int ListItemId { get; set; }
        public string Tag { get; set; }

        public virtual ListItems ListItem { get; set; }
    }
}

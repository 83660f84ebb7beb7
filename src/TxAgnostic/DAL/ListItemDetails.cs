/*
 * A list item's name and its short and long descriptions in one language, linked through
 * ListItemId to its ListItem.
 */
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    public class ListItemDetails : IEntity
    {
        public int Id { get; set; }
        public int ListItemId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }

        public virtual ListItems ListItem { get; set; }
    }
}

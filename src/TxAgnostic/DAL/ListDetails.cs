/*
 * A list's name and description in one language, linked to its list through ListId and the List
 * navigation.
 */
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    public class ListDetails : IEntity
    {
        public int Id { get; set; }
        public int ListId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public virtual Lists List { get; set; }
    }
}

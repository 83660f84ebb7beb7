/*
 * Entity row holding a class's Name and Description text for one LanguageCode, tied to its Classes
 * row through ClassId.
 */
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class ClassDetails : IEntity
    {
        public int Id { get; set; }
        public int ClassId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual Classes Class { get; set; }
    }
}

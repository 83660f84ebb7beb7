/*
 * An object's short and long names and its description in one language; the ForeignKey attribute
 * binds the Objects navigation to ObjectId.
 */
namespace TxAgnostic.DAL
{
    public class ObjectDetails
    {
        public int Id { get; set; }
        public int ObjectId { get; set; }
        public string LanguageCode { get; set; }
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Description { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ObjectId))]
        public virtual Objects Objects { get; set; }
    }
}

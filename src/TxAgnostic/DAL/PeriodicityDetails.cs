/*
 * A periodicity's name and its short and long descriptions in one language, linked through
 * PeriodicityId, with a RowVersion byte array alongside.
 */
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    public class PeriodicityDetails : IEntity
    {
        public int Id { get; set; }
        public int PeriodicityId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public byte[] RowVersion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PeriodicityId")]
        public virtual Periodicities Periodicities { get; set; }
    }
}

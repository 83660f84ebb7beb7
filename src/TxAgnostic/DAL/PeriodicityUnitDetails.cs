/*
 * A periodicity unit's name and description in one language; the ForeignKey attribute binds the
 * PeriodicityUnits navigation to PeriodicityUnitId.
 */
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    public class PeriodicityUnitDetails : IEntity
    {
        public int Id { get; set; }
        public int PeriodicityUnitId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] RowVersion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PeriodicityUnitId")]
        public virtual PeriodicityUnits PeriodicityUnits { get; set; }
    }
}

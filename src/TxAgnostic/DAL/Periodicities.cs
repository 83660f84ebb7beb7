using System.Collections.Generic;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A period over which a limit runs: Multiplier units of its PeriodicityUnits (SQLUnit), started
    /// at the first day of week, month of year, day of month of year, day of month and hour of
    /// day given. A single event period does not reset at its end.
    /// </summary>
    public class Periodicities : IEntity
    {
        public Periodicities()
        {
            this.PeriodicityDetails = new HashSet<PeriodicityDetails>();
            this.TimedPeriodicities = new HashSet<TimedPeriodicities>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }
        public int PeriodicityUnitId { get; set; }
        public int Multiplier { get; set; }
        public bool IsSingleEvent { get; set; }
        public int? FirstDOW { get; set; }
        public int? FirstMOY { get; set; }
        public int? FirstDOMOY { get; set; }
        public int? FirstDOM { get; set; }
        public int? FirstHOD { get; set; }
        public string Status { get; set; }
        public byte[] RowVersion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PeriodicityUnitId")]
        public virtual PeriodicityUnits PeriodicityUnits { get; set; }
        public virtual ICollection<PeriodicityDetails> PeriodicityDetails { get; set; }
        public virtual ICollection<TimedPeriodicities> TimedPeriodicities { get; set; }
    }
}

using System.Collections.Generic;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A unit of time (SQLUnit: the date part name, e.g. day, week, month, year, hour).
    /// </summary>
    public class PeriodicityUnits : IEntity
    {
        public PeriodicityUnits()
        {
            this.PeriodicityUnitDetails = new HashSet<PeriodicityUnitDetails>();
            this.Periodicities = new HashSet<Periodicities>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }
        public string SQLUnit { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual ICollection<PeriodicityUnitDetails> PeriodicityUnitDetails { get; set; }
        public virtual ICollection<Periodicities> Periodicities { get; set; }
    }
}

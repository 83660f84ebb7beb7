using System;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// One dated period of a periodicity, from its start to its end.
    /// </summary>
    public class TimedPeriodicities : IEntity
    {
        public int Id { get; set; }
        public int PeriodicityId { get; set; }
        public DateTime StartOfPeriod { get; set; }
        public DateTime EndOfPeriod { get; set; }
        public byte[] RowVersion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PeriodicityId")]
        public virtual Periodicities Periodicities { get; set; }
    }
}

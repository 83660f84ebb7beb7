using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A period unit (hour, day, week, month, year...) and the SQL date part it stands for.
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

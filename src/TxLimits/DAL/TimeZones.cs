using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A time zone periods are counted in, as an offset from UTC.
/// </summary>
public class TimeZones : IEntity
{
    public TimeZones()
    {
        this.TimeZoneDetails = new HashSet<TimeZoneDetails>();
    }

    public int Id { get; set; }
    public string Tag { get; set; }
    public int UtcOffsetMinutes { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ICollection<TimeZoneDetails> TimeZoneDetails { get; set; }
}

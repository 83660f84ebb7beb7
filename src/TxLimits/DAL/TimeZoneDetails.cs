using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name of a time zone.
/// </summary>
public class TimeZoneDetails : IEntity
{
    public int Id { get; set; }
    public int TimeZoneId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual TimeZones TimeZone { get; set; }
}

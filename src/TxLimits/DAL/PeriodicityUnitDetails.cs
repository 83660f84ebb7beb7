using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name and description of a periodicity unit.
/// </summary>
public class PeriodicityUnitDetails : IEntity
{
    public int Id { get; set; }
    public int PeriodicityUnitId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual PeriodicityUnits PeriodicityUnit { get; set; }
}

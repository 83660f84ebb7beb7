using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name and description of an implicit threshold.
/// </summary>
public class ImplicitThresholdDetails : IEntity
{
    public int Id { get; set; }
    public int ImplicitThresholdId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ImplicitThresholds ImplicitThreshold { get; set; }
}

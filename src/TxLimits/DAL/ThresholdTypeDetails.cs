using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name and description of a threshold type.
/// </summary>
public class ThresholdTypeDetails : IEntity
{
    public int Id { get; set; }
    public int ThresholdTypeId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ThresholdTypes ThresholdType { get; set; }
}

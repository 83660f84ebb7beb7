using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name and description of a node limit threshold.
/// </summary>
public class NodeLimitThresholdDetails : IEntity
{
    public int Id { get; set; }
    public int NodeLimitThresholdId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual NodeLimitThresholds NodeLimitThreshold { get; set; }
}

using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A name/value attribute of a threshold event.
/// </summary>
public class ThresholdEventAttributes : IEntity
{
    public int Id { get; set; }
    public int ThresholdEventId { get; set; }
    public string Name { get; set; }
    public string Value { get; set; }

    public virtual ThresholdEvents ThresholdEvent { get; set; }
}

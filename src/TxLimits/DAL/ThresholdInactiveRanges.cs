using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A time range in which a node limit threshold is not evaluated.
/// </summary>
public class ThresholdInactiveRanges : IEntity
{
    public int Id { get; set; }
    public int NodeLimitThresholdId { get; set; }
    public DateTime RangeFrom { get; set; }
    public DateTime RangeTo { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual NodeLimitThresholds NodeLimitThreshold { get; set; }
}

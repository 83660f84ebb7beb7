using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A kind of threshold (e.g. a share of the limit value reached).
/// </summary>
public class ThresholdTypes : IEntity
{
    public ThresholdTypes()
    {
        this.ThresholdTypeDetails = new HashSet<ThresholdTypeDetails>();
        this.ThresholdSysEvents = new HashSet<ThresholdSysEvents>();
    }

    public int Id { get; set; }
    public string Tag { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ICollection<ThresholdTypeDetails> ThresholdTypeDetails { get; set; }
    public virtual ICollection<ThresholdSysEvents> ThresholdSysEvents { get; set; }
}

using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A message template sent when a threshold is reached.
/// </summary>
public class ThresholdTemplates : IEntity
{
    public ThresholdTemplates()
    {
        this.ThresholdTemplateDetails = new HashSet<ThresholdTemplateDetails>();
    }

    public int Id { get; set; }
    public string Tag { get; set; }
    public string Status { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ICollection<ThresholdTemplateDetails> ThresholdTemplateDetails { get; set; }
}

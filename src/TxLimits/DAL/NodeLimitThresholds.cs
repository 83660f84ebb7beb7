/*
 * Maps a threshold row of one node limit, holding its type, optional template, value and status,
 * with its localized details, the threshold events it produced and its inactive ranges.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A threshold set on a node limit; reaching it raises a threshold event.
/// </summary>
public class NodeLimitThresholds : IEntity
{
    public NodeLimitThresholds()
    {
        // All three collections start empty, so a new threshold can be given details, events or
        // ranges without null checks.
        this.NodeLimitThresholdDetails = new HashSet<NodeLimitThresholdDetails>();
        this.ThresholdEvents = new HashSet<ThresholdEvents>();
        this.ThresholdInactiveRanges = new HashSet<ThresholdInactiveRanges>();
    }

    public int Id { get; set; }
    public int NodeLimitId { get; set; }
    public int ThresholdTypeId { get; set; }
    /// <summary>
    /// Nullable: a threshold can exist with no template.
    /// </summary>
    public int? ThresholdTemplateId { get; set; }
    public decimal Value { get; set; }
    public bool IsPercentage { get; set; }
    public string Status { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual NodeLimits NodeLimit { get; set; }
    public virtual ThresholdTypes ThresholdType { get; set; }
    public virtual ThresholdTemplates ThresholdTemplate { get; set; }
    public virtual ICollection<NodeLimitThresholdDetails> NodeLimitThresholdDetails { get; set; }
    public virtual ICollection<ThresholdEvents> ThresholdEvents { get; set; }
    public virtual ICollection<ThresholdInactiveRanges> ThresholdInactiveRanges { get; set; }
}

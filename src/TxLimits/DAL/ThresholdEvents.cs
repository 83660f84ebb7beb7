/*
 * Maps one threshold event row: the node limit threshold it belongs to, the system event id and
 * name, its date and the consumption recorded, with name/value attributes attached.
 */
using System.Collections.Generic;
using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A threshold reached by a node limit.
/// </summary>
public class ThresholdEvents : IEntity
{
    public ThresholdEvents()
    {
        // Starts empty so attributes can be added to a new event without a null check.
        this.ThresholdEventAttributes = new HashSet<ThresholdEventAttributes>();
    }

    public int Id { get; set; }
    public int NodeLimitThresholdId { get; set; }
    public string SysEventId { get; set; }
    public string SysEventName { get; set; }
    public DateTime EventDate { get; set; }
    public decimal Consumption { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual NodeLimitThresholds NodeLimitThreshold { get; set; }
    public virtual ICollection<ThresholdEventAttributes> ThresholdEventAttributes { get; set; }
}

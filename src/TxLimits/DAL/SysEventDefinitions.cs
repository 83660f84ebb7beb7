/*
 * Maps a system event definition by name and description, linked through ThresholdSysEvents rows
 * to the threshold types that use it.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A system event the limits raise or receive.
/// </summary>
public class SysEventDefinitions : IEntity
{
    public SysEventDefinitions()
    {
        // Starts empty so the link set is never null on a new definition.
        this.ThresholdSysEvents = new HashSet<ThresholdSysEvents>();
    }

    public int Id { get; set; }
    public string SysEventName { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ICollection<ThresholdSysEvents> ThresholdSysEvents { get; set; }
}

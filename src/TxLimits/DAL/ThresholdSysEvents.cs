using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// The system event raised by a threshold type.
/// </summary>
public class ThresholdSysEvents : IEntity
{
    public int Id { get; set; }
    public int ThresholdTypeId { get; set; }
    public int SysEventDefinitionId { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ThresholdTypes ThresholdType { get; set; }
    public virtual SysEventDefinitions SysEventDefinition { get; set; }
}

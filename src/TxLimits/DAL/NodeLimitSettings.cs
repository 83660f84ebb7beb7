using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Settings of the node limits of one limit periodicity: how long a limit ticket stays open and
/// whether thresholds are evaluated.
/// </summary>
public class NodeLimitSettings : IEntity
{
    public int Id { get; set; }
    public int LimitPeriodicityId { get; set; }
    public int? ClassId { get; set; }
    public int TicketExpirySecs { get; set; }
    public bool NoThresholds { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual LimitPeriodicities LimitPeriodicity { get; set; }
}

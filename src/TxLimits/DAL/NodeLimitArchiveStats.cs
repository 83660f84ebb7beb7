/*
 * Keeps per-event statistics for one archived node limit period: a hit count and the accrued,
 * minimum, maximum and average accrual values for a SysEventName. It has the same fields as
 * NodeLimitStats, but it hangs off NodeLimitArchives rather than NodeLimits.
 */
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimitArchiveStats : IEntity
{
    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int NodeLimitArchiveId { get; set; }

    #nullable enable

    public int? HitCount { get; set; }

    public string SysEventName { get; set; } = null!;

    public decimal? AccruedValue { get; set; }

    public decimal? MinAccrualValue { get; set; }

    public decimal? MaxAccrualValue { get; set; }

    public decimal? AvgAccrualValue { get; set; }

    #nullable disable

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual NodeLimitArchives NodeLimitArchive { get; set; } = null!;
    #endregion
}

/*
 * Keeps statistics for one node limit per SysEventName: a hit count and the accrued, minimum,
 * maximum and average accrual values. All of these are nullable, so any of them may be left unset.
 */
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimitStats : IEntity
{
    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int NodeLimitId { get; set; }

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
    public virtual NodeLimits NodeLimit { get; set; } = null!;
    #endregion
}

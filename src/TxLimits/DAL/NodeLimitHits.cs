/*
 * Records one hit on a node limit from a system event, with the previous value, the accrual value,
 * the new value, and the hit and event dates.
 */
using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimitHits : IEntity
{
    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int NodeLimitId { get; set; }

    #nullable enable

    /// <summary>
    /// This id is nullable, so a hit can belong to a NodeLimits row without being tied to any
    /// NodeLimitArchives row. In that case NodeLimitArchive is null.
    /// </summary>
    public int? NodeLimitArchiveId { get; set; }

    #nullable disable

    public DateTime HitDate { get; set; }

    #nullable enable

    public string SysEventName { get; set; } = null!;

    #nullable disable

    public DateTime SysEventDate { get; set; }

    #nullable enable

    public string SysEventId { get; set; } = null!;

    #nullable disable

    public decimal PreviousValue { get; set; }

    public decimal AccrualValue { get; set; }

    public decimal NewValue { get; set; }

    #region Generated Properties
    public virtual NodeLimitArchives NodeLimitArchive { get; set; }

    public virtual NodeLimits NodeLimit { get; set; } = null!;
    #endregion
}

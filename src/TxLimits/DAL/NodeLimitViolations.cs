/*
 * Records one violation of a node limit by a system event, with the previous, accrual and new
 * values and the violation and event dates. It stores its own LimitValue, which stays as written
 * when the NodeLimits row's LimitValue changes.
 */
using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimitViolations : IEntity
{
    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int NodeLimitId { get; set; }

    public DateTime ViolationDate { get; set; }

    #nullable enable

    public string SysEventName { get; set; } = null!;

    public string SysEventId { get; set; } = null!;

    #nullable disable

    public DateTime SysEventDate { get; set; }

    public decimal PreviousValue { get; set; }

    public decimal AccrualValue { get; set; }

    public decimal NewValue { get; set; }

    public decimal LimitValue { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual NodeLimits NodeLimit { get; set; } = null!;
    #endregion
}

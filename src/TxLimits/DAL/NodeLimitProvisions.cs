/*
 * Holds a ProvisionalValue recorded against one node limit for a system event, together with an
 * ExpiryDate, a LimitTicket string and a Status. It links only to its NodeLimits row.
 */
using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimitProvisions : IEntity
{
    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int NodeLimitId { get; set; }

    public DateTime SysEventDate { get; set; }

    #nullable enable

    public string SysEventId { get; set; } = null!;

    public string SysEventName { get; set; } = null!;

    #nullable disable

    public DateTime ExpiryDate { get; set; }

    public decimal ProvisionalValue { get; set; }

    public string LimitTicket { get; set; } = null!;

    public string Status { get; set; } = null!;

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual NodeLimits NodeLimit { get; set; } = null!;
    #endregion
}

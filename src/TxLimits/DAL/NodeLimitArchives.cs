/*
 * Snapshots one period of a node limit: the limit value, the consumption, the start and end of the
 * period, and the last system event seen. Each archive belongs to one NodeLimits row and owns its
 * own stats and hits. NodeLimitHits rows can also link to an archive through a nullable archive
 * id.
 */
using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimitArchives : IEntity
{
    public NodeLimitArchives()
    {
        this.NodeLimitArchiveStats = new HashSet<NodeLimitArchiveStats>();
        this.NodeLimitHits = new HashSet<NodeLimitHits>();
    }

    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int NodeLimitId { get; set; }

    public decimal LimitValue { get; set; }

    public decimal Consumption { get; set; }

    /// <summary>
    /// Unlike in NodeLimits, both period bounds here are non-nullable DateTime values.
    /// </summary>
    public DateTime StartOfPeriod { get; set; }

    public DateTime EndOfPeriod { get; set; }

    #nullable enable

    public string LastSysEventId { get; set; }

    #nullable disable

    public DateTime? LastSysEventDate { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual NodeLimits NodeLimit { get; set; } = null!;

    public virtual ICollection<NodeLimitArchiveStats> NodeLimitArchiveStats { get; set; }

    public virtual ICollection<NodeLimitHits> NodeLimitHits { get; set; }
    #endregion
}

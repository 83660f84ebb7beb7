/*
 * Holds the limit for one node under one limit periodicity: its LimitValue, its Consumption, the
 * current period bounds, the last system event and the last reset date. Each row owns six
 * collections of dependent rows: archives, hits, provisions, stats, thresholds and violations.
 * IsExplicit sits beside the nullable NodeImplicitLimitId, so a row may point to the
 * NodeImplicitLimits entry it belongs to or carry no such link.
 */
using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeLimits : IEntity
{
    /// <summary>
    /// All six collections start empty, so hits, violations and the other dependent rows can be
    /// added to a new row before anything is loaded.
    /// </summary>
    public NodeLimits()
    {
        this.NodeLimitArchives = new HashSet<NodeLimitArchives>();
        this.NodeLimitHits = new HashSet<NodeLimitHits>();
        this.NodeLimitProvisions = new HashSet<NodeLimitProvisions>();
        this.NodeLimitStats = new HashSet<NodeLimitStats>();
        this.NodeLimitThresholds = new HashSet<NodeLimitThresholds>();
        this.NodeLimitViolations = new HashSet<NodeLimitViolations>();
    }

    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int LimitPeriodicityId { get; set; }

    public int NodeId { get; set; }

    public bool IsExplicit { get; set; }

    #nullable enable

    public int? NodeImplicitLimitId { get; set; }

    #nullable disable

    public string NodeChain { get; set; } = null!;

    public decimal LimitValue { get; set; }

    public decimal Consumption { get; set; }

    #nullable enable

    /// <summary>
    /// Both bounds are nullable here but non-nullable in NodeLimitArchives.
    /// </summary>
    public DateTime? StartOfPeriod { get; set; }

    public DateTime? EndOfPeriod { get; set; }

    public string LastSysEventId { get; set; }

    public DateTime? LastSysEventDate { get; set; }

    public DateTime? LastResetDate { get; set; }

    #nullable disable

    public string Status { get; set; } = null!;

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual NodeImplicitLimits NodeImplicitLimit { get; set; }

    public virtual ICollection<NodeLimitArchives> NodeLimitArchives { get; set; }

    public virtual ICollection<NodeLimitHits> NodeLimitHits { get; set; }

    public virtual ICollection<NodeLimitProvisions> NodeLimitProvisions { get; set; }

    public virtual ICollection<NodeLimitStats> NodeLimitStats { get; set; }

    public virtual ICollection<NodeLimitThresholds> NodeLimitThresholds { get; set; }

    public virtual ICollection<NodeLimitViolations> NodeLimitViolations { get; set; }

    public virtual LimitPeriodicities LimitPeriodicity { get; set; } = null!;

    public virtual Nodes Node { get; set; } = null!;
    #endregion
}

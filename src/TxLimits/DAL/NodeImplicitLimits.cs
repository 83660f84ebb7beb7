/*
 * Stores an implicit limit for one node under one limit periodicity, with an optional Value and
 * TopCeiling, a NodeChain string, a status and who created and last changed it. NodeLimits rows
 * can point back to it through their nullable NodeImplicitLimitId, and its classes are listed in
 * NodeImplicitLimitClasses.
 */
using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class NodeImplicitLimits : IEntity
{
    public NodeImplicitLimits()
    {
        this.NodeImplicitLimitClasses = new HashSet<NodeImplicitLimitClasses>();
        this.NodeLimits = new HashSet<NodeLimits>();
    }

    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int LimitPeriodicityId { get; set; }

    public int NodeId { get; set; }

    public string NodeChain { get; set; } = null!;

    /// <summary>
    /// Value and TopCeiling are both nullable decimals, so either may be left unset.
    /// </summary>
    public decimal? Value { get; set; }

    public decimal? TopCeiling { get; set; }

    public string Status { get; set; } = null!;

    public int CreatedByUserId { get; set; }

    public DateTime CreateDate { get; set; }

    public int? LastUpdatedByUserId { get; set; }

    public DateTime? LastUpdatedDate { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual ICollection<NodeImplicitLimitClasses> NodeImplicitLimitClasses { get; set; }

    public virtual ICollection<NodeLimits> NodeLimits { get; set; }

    public virtual LimitPeriodicities LimitPeriodicity { get; set; } = null!;

    public virtual Nodes Node { get; set; } = null!;
    #endregion
}

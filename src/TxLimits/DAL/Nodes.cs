/*
 * Describes one node in a parent-child hierarchy: ParentNodeId and ParentNode point up to the
 * parent, and InverseParentNode lists the nodes whose parent is this one. Each node also has a
 * class, an external id and tag, an optional HLevel, and the implicit thresholds, implicit limits
 * and node limits set on it.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class Nodes : IEntity
{
    public Nodes()
    {
        this.ImplicitThresholds = new HashSet<ImplicitThresholds>();
        InverseParentNode = new HashSet<Nodes>();
        this.NodeImplicitLimits = new HashSet<NodeImplicitLimits>();
        this.NodeLimits = new HashSet<NodeLimits>();
    }

    #nullable enable

    public int Id { get; set; }

    /// <summary>
    /// A null value leaves ParentNode unset, which is how a node without a parent is stored.
    /// </summary>
    public int? ParentNodeId { get; set; }

    #nullable disable

    public int ClassId { get; set; }

    public string ExtId { get; set; }

    public string ExtTag { get; set; } = null!;

    public short? HLevel { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual Nodes ParentNode { get; set; }

    public virtual ICollection<ImplicitThresholds> ImplicitThresholds { get; set; }

    public virtual ICollection<Nodes> InverseParentNode { get; set; }

    public virtual ICollection<NodeImplicitLimits> NodeImplicitLimits { get; set; }

    public virtual ICollection<NodeLimits> NodeLimits { get; set; }

    public virtual Classes Class { get; set; } = null!;
    #endregion
}

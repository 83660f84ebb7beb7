/*
 * Pairs a limit definition with a periodicity through LimitDefinitionId and PeriodicityId, and
 * carries its own status. Node limits, implicit node limits, node limit settings and implicit
 * thresholds all hang off this pairing, so each of them applies to one definition at one
 * periodicity.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class LimitPeriodicities : IEntity
{
    /// <summary>
    /// All four collections start empty rather than null.
    /// </summary>
    public LimitPeriodicities()
    {
        this.ImplicitThresholds = new HashSet<ImplicitThresholds>();
        this.NodeImplicitLimits = new HashSet<NodeImplicitLimits>();
        this.NodeLimitSettings = new HashSet<NodeLimitSettings>();
        this.NodeLimits = new HashSet<NodeLimits>();
    }

    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int LimitDefinitionId { get; set; }

    public int PeriodicityId { get; set; }

    public string Status { get; set; } = null!;

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual LimitDefinitions LimitDefinition { get; set; } = null!;

    public virtual Periodicities Periodicity { get; set; } = null!;

    public virtual ICollection<ImplicitThresholds> ImplicitThresholds { get; set; }

    public virtual ICollection<NodeImplicitLimits> NodeImplicitLimits { get; set; }

    public virtual ICollection<NodeLimitSettings> NodeLimitSettings { get; set; }

    public virtual ICollection<NodeLimits> NodeLimits { get; set; }
    #endregion
}

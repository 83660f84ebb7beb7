/*
 * Describes one limit definition: its tag, flags such as IsRestrictive and AuditViolations, number
 * display settings, who created and last changed it, and a status. Activity groups, details and
 * periodicities hang off it in three collections, and each LimitPeriodicities row in turn holds
 * the node limits.
 */
using System;
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class LimitDefinitions : IEntity
{
    /// <summary>
    /// The three collections start as empty HashSets, so children can be added before anything is
    /// loaded. These classes do not override equality, so the sets treat two instances as distinct
    /// even when their fields match.
    /// </summary>
    public LimitDefinitions()
    {
        this.LimitDefinitionActivityGroups = new HashSet<LimitDefinitionActivityGroups>();
        this.LimitDefinitionDetails = new HashSet<LimitDefinitionDetails>();
        this.LimitPeriodicities = new HashSet<LimitPeriodicities>();
    }

    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public string Tag { get; set; } = null!;

    public bool IsRestrictive { get; set; }

    public bool AuditViolations { get; set; }

    public bool RequiresTicket { get; set; }

    public bool IsIPAP { get; set; }

    public bool? Use1000Separator { get; set; }

    public int? DecimalPrecision { get; set; }

    public int CreatedByUserId { get; set; }

    public DateTime CreateDate { get; set; }

    public int? LastUpdatedByUserId { get; set; }

    public DateTime? LastUpdatedDate { get; set; }

    public string Status { get; set; } = null!;

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual ICollection<LimitDefinitionActivityGroups> LimitDefinitionActivityGroups { get; set; }

    public virtual ICollection<LimitDefinitionDetails> LimitDefinitionDetails { get; set; }

    public virtual ICollection<LimitPeriodicities> LimitPeriodicities { get; set; }
    #endregion
}

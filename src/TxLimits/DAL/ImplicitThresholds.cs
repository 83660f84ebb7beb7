/*
 * Maps an implicit threshold row with its foreign keys, value and status, plus navigations to its
 * periodicity, class, optional node, type, optional template and localized details.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A threshold applied implicitly to the node limits of a limit periodicity for a class (or one
/// node).
/// </summary>
public class ImplicitThresholds : IEntity
{
    public ImplicitThresholds()
    {
        // The details set is created up front so a new threshold can take details without a null
        // check.
        this.ImplicitThresholdDetails = new HashSet<ImplicitThresholdDetails>();
    }

    public int Id { get; set; }
    public int LimitPeriodicityId { get; set; }
    public int ClassId { get; set; }
    /// <summary>
    /// Nullable, so a threshold need not name a node, while LimitPeriodicityId and ClassId are
    /// plain ints and must always be set.
    /// </summary>
    public int? NodeId { get; set; }
    public int ThresholdTypeId { get; set; }
    public int? ThresholdTemplateId { get; set; }
    public decimal Value { get; set; }
    public bool IsPercentage { get; set; }
    public string Status { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual LimitPeriodicities LimitPeriodicity { get; set; }
    public virtual Classes Class { get; set; }
    public virtual Nodes Node { get; set; }
    public virtual ThresholdTypes ThresholdType { get; set; }
    public virtual ThresholdTemplates ThresholdTemplate { get; set; }
    public virtual ICollection<ImplicitThresholdDetails> ImplicitThresholdDetails { get; set; }
}

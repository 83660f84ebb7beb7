/*
 * Holds one status entry for an activity, tied to a Statuses row through StatusId. It links to
 * other such entries in both directions through NextActivityObjectStatuses collections, so each
 * entry can list the entries it leads to and the entries that lead to it.
 */
using System.Collections.Generic;

namespace TxLimits.DAL;

public class ActivityObjectStatuses
{
    /// <summary>
    /// Both link collections start empty, so new links can be added before anything is loaded.
    /// </summary>
    public ActivityObjectStatuses()
    {
        NextActivityObjectStatusesFromActivityObjectStatus = new HashSet<NextActivityObjectStatuses>();
        NextActivityObjectStatusesToActivityObjectStatus = new HashSet<NextActivityObjectStatuses>();
    }

	#nullable enable
    public int Id { get; set; }

    public int? ActivityId { get; set; }

    public string Context { get; set; }

    public string ActivityTag { get; set; } = null!;

    public int StatusId { get; set; }

    public bool? IsValid { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties

    public virtual ICollection<NextActivityObjectStatuses> NextActivityObjectStatusesFromActivityObjectStatus { get; set; }

    public virtual ICollection<NextActivityObjectStatuses> NextActivityObjectStatusesToActivityObjectStatus { get; set; }

    public virtual Statuses Status { get; set; } = null!;
	#endregion
}

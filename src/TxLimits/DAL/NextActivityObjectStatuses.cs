/*
 * Maps a status transition row whose two foreign keys both point at activity object statuses.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace TxLimits.DAL;

/// <summary>
/// A transition from one activity object status to the next.
/// </summary>
public class NextActivityObjectStatuses
{
    public int Id { get; set; }
    public int FromActivityObjectStatusId { get; set; }
    public int ToActivityObjectStatusId { get; set; }
    public byte[] RowVersion { get; set; }

    /// <summary>
    /// Both navigations target ActivityObjectStatuses, so EF cannot pair them with that type's two
    /// collections by convention; these attributes name each inverse explicitly.
    /// </summary>
    [InverseProperty(nameof(ActivityObjectStatuses.NextActivityObjectStatusesFromActivityObjectStatus))]
    public virtual ActivityObjectStatuses FromActivityObjectStatus { get; set; }
    [InverseProperty(nameof(ActivityObjectStatuses.NextActivityObjectStatusesToActivityObjectStatus))]
    public virtual ActivityObjectStatuses ToActivityObjectStatus { get; set; }
}

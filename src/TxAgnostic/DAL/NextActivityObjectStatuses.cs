using Microsoft.EntityFrameworkCore;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// An allowed move from one activity-object status to the next.
    /// </summary>
    [PrimaryKey(nameof(FromActivityObjectStatusId), nameof(ToActivityObjectStatusId))]
    public class NextActivityObjectStatuses
    {
        public int FromActivityObjectStatusId { get; set; }
        public int ToActivityObjectStatusId { get; set; }
    }
}

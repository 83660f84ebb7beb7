/*
 * A join row that links an activity group to an activity. The two ids together form the composite
 * primary key, so each pair can appear only once.
 */
using Microsoft.EntityFrameworkCore;

namespace TxAgnostic.DAL
{
    [PrimaryKey(nameof(ActivityGroupId), nameof(ActivityId))]
    public class ActivityGroupActivities
    {
        public int ActivityGroupId { get; set; }
        public int ActivityId { get; set; }

        public virtual ActivityGroups ActivityGroup { get; set; }
        public virtual Activities Activity { get; set; }
    }
}

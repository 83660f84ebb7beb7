/*
 * Entity for an activity group. It reaches its activities through ActivityGroupActivities join
 * rows and its activity types through a direct many-to-many list.
 */
namespace TxAgnostic.DAL
{
    /// <summary>
    /// A group of activities and activity types.
    /// </summary>
    public class ActivityGroups
    {
        public int Id { get; set; }
        public string Tag { get; set; }

        public virtual List<ActivityGroupDetails> ActivityGroupDetails { get; set; } = new List<ActivityGroupDetails>();
        public virtual List<ActivityGroupActivities> ActivityGroupActivities { get; set; } = new List<ActivityGroupActivities>();
        /// <summary>
        /// The other side of this link is ActivityTypes.ActivityGroups.
        /// </summary>
        public virtual List<ActivityTypes> ActivityTypes { get; set; } = new List<ActivityTypes>();
    }
}

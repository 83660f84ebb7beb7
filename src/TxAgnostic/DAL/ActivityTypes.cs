namespace TxAgnostic.DAL
{
    /// <summary>
    /// A type of activity; types form a tree through ParentId.
    /// </summary>
    public class ActivityTypes
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public int? ParentId { get; set; }

        public virtual ActivityTypes Parent { get; set; }
        public virtual List<ActivityTypeDetails> ActivityTypeDetails { get; set; } = new List<ActivityTypeDetails>();
        public virtual List<ActivityGroups> ActivityGroups { get; set; } = new List<ActivityGroups>();
    }
}

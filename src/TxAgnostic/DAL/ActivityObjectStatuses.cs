namespace TxAgnostic.DAL
{
    /// <summary>
    /// A status that an activity may set on an object, in a context and scenario.
    /// ActivityObjectStatuses1 are the statuses that may follow this one, ActivityObjectStatuses2
    /// the ones it may follow (both through NextActivityObjectStatuses).
    /// </summary>
    public class ActivityObjectStatuses
    {
        public int Id { get; set; }
        public string ActivityTag { get; set; }
        public string Context { get; set; }
        public string ScenarioTag { get; set; }
        public int StatusId { get; set; }
        public bool IsValid { get; set; }
        public byte[] RowVersion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(StatusId))]
        public virtual Statuses Statuses { get; set; }
        public virtual List<ActivityObjectStatuses> ActivityObjectStatuses1 { get; set; } = new List<ActivityObjectStatuses>();
        public virtual List<ActivityObjectStatuses> ActivityObjectStatuses2 { get; set; } = new List<ActivityObjectStatuses>();
    }
}

namespace TxAgnostic.DAL
{
    /// <summary>
    /// An activity an application may run. ActivityTypeTagChain holds the tags of its type and
    /// the type's parents, root first, joined by "|".
    /// </summary>
    public class Activities
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public int ApplicationId { get; set; }
        public int ActivityTypeId { get; set; }
        public string ActivityTypeTagChain { get; set; }
        public string LimitSysEvent { get; set; }

        public virtual Applications Application { get; set; }
        public virtual ActivityTypes ActivityType { get; set; }
        public virtual List<ActivityDetails> ActivityDetails { get; set; } = new List<ActivityDetails>();
        public virtual List<ActivityGroupActivities> ActivityGroupActivities { get; set; } = new List<ActivityGroupActivities>();
        public virtual List<Contexts> Contexts { get; set; } = new List<Contexts>();
        public virtual List<Methods> Methods { get; set; } = new List<Methods>();
    }
}

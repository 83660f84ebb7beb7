namespace TxAgnostic.DAL
{
    /// <summary>
    /// A context (config) of an activity.
    /// </summary>
    public class Contexts
    {
        public int Id { get; set; }
        public int ActivityId { get; set; }
        public string Tag { get; set; }

        public virtual Activities Activity { get; set; }
    }
}

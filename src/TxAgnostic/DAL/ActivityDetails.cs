/*
 * The name of one activity in one language, with a navigation back to the activity.
 */
namespace TxAgnostic.DAL
{
    public class ActivityDetails
    {
        public int Id { get; set; }
        public int ActivityId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }

        public virtual Activities Activity { get; set; }
    }
}

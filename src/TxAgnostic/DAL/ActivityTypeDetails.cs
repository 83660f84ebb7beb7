/*
 * The name of an activity type in one language, with a navigation back to the type.
 */
namespace TxAgnostic.DAL
{
    public class ActivityTypeDetails
    {
        public int Id { get; set; }
        public int ActivityTypeId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }

        public virtual ActivityTypes ActivityType { get; set; }
    }
}

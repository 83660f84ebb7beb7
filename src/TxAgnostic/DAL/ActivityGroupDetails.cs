/*
 * The name of an activity group in one language, with a navigation back to the group.
 */
namespace TxAgnostic.DAL
{
    public class ActivityGroupDetails
    {
        public int Id { get; set; }
        public int ActivityGroupId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }

        public virtual ActivityGroups ActivityGroup { get; set; }
    }
}

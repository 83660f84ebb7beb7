/*
 * A group with its tag and name, listing its activities and activity types by tag.
 */
namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    public class ActivityGroupDto
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public List<string> ActivityTags { get; set; }
        public List<string> ActivityTypeTags { get; set; }
    }
}

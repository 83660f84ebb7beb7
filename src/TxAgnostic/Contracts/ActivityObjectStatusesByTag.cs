/*
 * Plain class with no contract attributes that holds an activity name, a status name and an object
 * name as strings.
 */
namespace TxAgnostic.Contracts
{
    public class ActivityObjectStatusesByTag
    {
        public string ActivityName { get; set; }
        public string StatusName { get; set; }
        public string ObjectName { get; set; }
    }
}

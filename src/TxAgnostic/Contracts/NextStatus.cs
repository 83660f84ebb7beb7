/*
 * Plain class with no contract attributes that describes one next status by identifiers, activity
 * tag, status tag, value and display texts; StatusObj holds a list of these.
 */
namespace TxAgnostic.Contracts
{
    public class NextStatus
    {
        public int ActivityObjectStatusId { get; set; }
        public string ActivityTag { get; set; }
        public string StatusTag { get; set; }
        public string StatusValue { get; set; }
        public int StatusId { get; set; }
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Description { get; set; }
    }
}

/*
 * Plain class that describes a status by identifier, tag, value and display texts, with a list of
 * NextStatus entries in NextStatuses.
 */
using System.Collections.Generic;

namespace TxAgnostic.Contracts
{
    public class StatusObj
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Description { get; set; }
        public List<NextStatus> NextStatuses { get; set; }
        public string Value { get; set; }
    }
}

/*
 * Holds one status as a tag and value pair; ActivityListStatusesDto holds a list of these in
 * ValidStatuses.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ActivityStatus", Namespace = "http://privifen.com/TxAgnostic")]
    public class ActivityStatusDto
    {
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public string Value { get; set; }
    }
}

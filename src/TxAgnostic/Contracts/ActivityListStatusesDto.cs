/*
 * Pairs one activity tag with a list of ActivityStatusDto entries in ValidStatuses, each entry a
 * tag and value pair; neither member sets Order, so they serialize alphabetically.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ActivityListStatuses", Namespace = "http://privifen.com/TxAgnostic")]
    public class ActivityListStatusesDto
    {
        [DataMember]
        public string ActivityTag { get; set; }
        [DataMember]
        public List<ActivityStatusDto> ValidStatuses { get; set; }
    }
}

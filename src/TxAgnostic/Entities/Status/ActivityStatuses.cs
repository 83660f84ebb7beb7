using System.Collections.Generic;
using TxAgnostic.Contracts;

namespace TxAgnostic.Entities.Status
{
    /// <summary>
    /// The valid statuses of one activity (in-process shape of ActivityListStatusesDto).
    /// </summary>
    public class ActivityStatuses
    {
        public string ActivityTag { get; set; }
        public List<ActivityStatusDto> ValidStatuses { get; set; }
    }
}

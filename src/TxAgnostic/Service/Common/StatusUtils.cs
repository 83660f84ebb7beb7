using System.Collections.Generic;
using TxAgnostic.Contracts;

namespace TxAgnostic.Service.Common
{
    /// <summary>
    /// StatusUtils (Services.StatusUtils): the valid statuses of an activity on an object, as
    /// TxLimits.Service.Common.StatusUtils.GetValidStatuses gives them.
    /// </summary>
    public class StatusUtils : TxLimits.Service.Common.StatusUtils
    {
        public new List<StatusObj> GetValidStatuses(string activityTag, string objectTag, string languageCode, out string sfm)
            => TxLimits.Service.Common.StatusUtils.GetValidStatuses(activityTag, objectTag, languageCode, out sfm);
    }
}

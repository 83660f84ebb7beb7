namespace TxAgnostic.Service.Common
{
    /// <summary>
    /// StatusUtils (Services.StatusUtils): the valid statuses of an activity on an object, as
    /// TxLimits.Service.Common.StatusUtils.GetValidStatuses gives them.
    /// </summary>
    public class StatusUtils : TxLimits.Service.Common.StatusUtils
    {
    }
}

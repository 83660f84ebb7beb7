using TxAgnostic.Contracts;

namespace TxAgnostic.Service.Common
{
    /// <summary>
    /// StatusUtils
    /// </summary>
    public class StatusUtils
    {
        /// <summary>
        /// Retrieve the valid statuses, with their next statuses, of an activity on an object.
        /// </summary>
        /// <param name="sfm">(out) the SFM of the service call</param>
        /// <returns>A list of status objects, empty when none or on failure.</returns>
        public List<StatusObj> GetValidStatuses(string activityTag, string objectTag, string languageCode, out string sfm)
        {
            GetValidStatusesResponse oResponse = Status.Instance.GetValidStatuses(new GetValidStatusesRequest
            {
                ActivityTag = activityTag,
                ObjectTag = objectTag,
                LanguageCode = languageCode
            }, false, true);

            sfm = oResponse.SFM.BehaviorTag;
            return oResponse.Result ?? new List<StatusObj>();
        }
    }
}

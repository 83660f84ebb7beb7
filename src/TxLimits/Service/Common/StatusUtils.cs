using TxAgnostic.Contracts;
using TxAgnostic.Service;
using TxLimits.Service.Common;
using TxLimits.Wrappers;

namespace TxLimits.Service.Common
{
    /// <summary>
    /// StatusUtils
    /// </summary>
    public class StatusUtils
    {
        /// <summary>
        /// Retrieve a list of statuses specific to the given inputs
        /// </summary>
        /// <param name="activityTag">The activity tag used for service behavoir retrieval.</param>
        /// <param name="objectTag">The object tag used for service behavoir retrieval.</param>
        /// <param name="languageCode">The language code used for service behavoir retrieval.</param>
        /// <param name="sfm">(out) the SFM of the service call</param>
        /// <returns>A list of status objects.</returns>
        public static System.Collections.Generic.List<StatusObj> GetValidStatuses(string activityTag, string objectTag, string languageCode, out string sfm)
        {
            // A new Status is built on every call; no client is kept between requests.
            GetValidStatusesResponse oResponse = new Status().GetValidStatuses(new GetValidStatusesRequest
                                                                              {
                                                                                  ActivityTag = activityTag,
                                                                                  ObjectTag = objectTag,
                                                                                  LanguageCode = languageCode
                                                                              }, false, true);

            // A null response gives a null sfm instead of throwing.
            sfm = oResponse != null ? oResponse.SFM.BehaviorTag : null;

            // Never returns null: a missing response or result gives an empty list. Check sfm to
            // tell a failure apart from there being no statuses.
            return oResponse?.Result ?? new System.Collections.Generic.List<StatusObj>();
        }
    }
}

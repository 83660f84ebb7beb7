using TorneBex;
using TxAgnostic.Contracts.DTO.AppCanvas;
using TxAgnostic.DAL;
using TxAgnostic.Service.Entities;

namespace TxAgnostic.Service.Common
{
    public class AppCanvasUtils
    {
        /// <summary>
        /// Answers from the stored canvas whether the release (its client-side id) may run the
        /// activity through the method: the release must have the method, and its application the
        /// activity on that method. Returns the activity with sfm SFM_SUCCESS, else null with
        /// SFM_GENERAL_ERROR.
        /// </summary>
        public static Activity ValidateAppCanvasActivity(int appReleaseId, string activityTag, string methodTag, string languageCode, string context, string payload, out string sfm)
        {
            sfm = "SFM_GENERAL_ERROR";
            Activity activity = null;
            try
            {
                var appCanvasDal = ServiceLocator.Instance.AppCanvasDal;
                var appRelease = appCanvasDal.FindApplicationReleaseByExtRefId(appReleaseId, r => r.AppVersion, r => r.AppReleaseMethods.First().Method);
                if (appRelease != null && appRelease.AppReleaseMethods.Any(m => m.Method.Tag == methodTag))
                {
                    var applicationId = appRelease.AppVersion.ApplicationId;
                    var storedActivity = appCanvasDal.FindActivities(a => a.Tag == activityTag && a.ApplicationId == applicationId && a.Methods.Any(m => m.Tag == methodTag),
                        a => a.ActivityType, a => a.ActivityGroupActivities.First().ActivityGroup).FirstOrDefault();
                    if (storedActivity != null)
                    {
                        activity = CoreMapper.Instance.Map<ValidateActivityResponseDto, Activity>(CoreMapper.Instance.Map<Activities, ValidateActivityResponseDto>(storedActivity));
                        sfm = "SFM_SUCCESS";
                    }
                }
            }
            catch (Exception ex)
            {
                Services.Log.Error("Error in ValidateAppCanvasActivity", null, ex);
            }

            return activity;
        }
    }
}

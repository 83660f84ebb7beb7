/*
 * Serves lookups and edits of objects, statuses and the activity-object status rows that link
 * them. Every public method starts its response at SFM_GENERAL_ERROR, calls the statuses data
 * layer inside a try, and switches to SFM_SUCCESS only once that call returns. Exceptions are
 * logged and not rethrown, so callers learn of failure only from the tag and a default result.
 * Status lists pass through InLanguage before mapping, and GetAvailableStatuses hands the
 * no-current-status case to GetValidStatuses.
 */
using Npgsql;
using TorneBex;
using TxAgnostic.Contracts;

namespace TxAgnostic.Service
{
    /// <summary>
    /// Objects, their statuses and the statuses each activity may set on them. A request's Context
    /// names the database that holds these tables (empty: the configured one).
    /// </summary>
    public class Status : IStatus
    {
        /// <summary>
        /// BehaviorTag values: each response is built with SFM_GENERAL_ERROR and switched to
        /// SFM_SUCCESS inside the try block.
        /// </summary>
        private const string SFM_SUCCESS = "SFM_SUCCESS";
        private const string SFM_GENERAL_ERROR = "SFM_GENERAL_ERROR";

        /// <summary>
        /// volatile makes the unlocked read in Instance see a fully published object once another
        /// thread has assigned it.
        /// </summary>
        private static volatile Status instance;
        private static object syncRoot = new object();

        /// <summary>
        /// The constructor is public, so Instance shares one object only among callers that use it;
        /// the class keeps no instance state, so separate objects behave alike.
        /// </summary>
        public Status() { }

        public static Status Instance
        {
            get
            {
                // The unlocked check skips taking the lock on every read once the instance exists.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again under the lock because another thread may have created the
                        // instance while this one waited.
                        if (instance == null)
                            instance = new Status();
                    }
                }
                return instance;
            }
        }

        public GetObjectsResponse GetObjects(GetObjectsRequest request)
        {
            // Preset to failure with a null Result, which is what the caller gets if the lookup
            // throws.
            var response = new GetObjectsResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).FindAllObjects(e => e.ObjectDetails);
                // Reached only if the lookup returned; an exception leaves the error tag in place.
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                // The error is logged with no request token and swallowed; the preset response
                // goes back.
                Services.Log.Error("GetObjects failed", null, ex);
            }
            return response;
        }

        public GetTxStatusesResponse GetStatuses(GetTxStatusesRequest request)
        {
            var response = new GetTxStatusesResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var dal = ServiceLocator.Instance.StatusesDal(Conn(request.Context));
                // With an ObjectId, only that object's statuses come back, e.g. ObjectId 5 gives
                // just the statuses of object 5; without one, every status is returned.
                response.Result = request.ObjectId.HasValue
                    ? dal.FindStatuses(e => e.ObjectId == request.ObjectId, e => e.StatusDetails)
                    : dal.FindAllStatuses(e => e.StatusDetails);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetStatuses failed", null, ex);
            }
            return response;
        }

        public GetStatusesByActivityObjectResponse GetStatusesByActivityObject(GetStatusesByActivityObjectRequest request)
        {
            var response = new GetStatusesByActivityObjectResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                // A status matches when it belongs to the object and at least one of its
                // activity-object rows carries the requested ActivityTag.
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).FindStatuses(
                    e => e.ObjectId == request.ObjectId && e.ActivityObjectStatuses.Any(a => a.ActivityTag == request.ActivityTag), e => e.StatusDetails);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetStatusesByActivityObject failed", null, ex);
            }
            return response;
        }

        public GetStatusesSettingsResponse GetStatusesSettings(GetStatusesSettingsRequest request)
        {
            var response = new GetStatusesSettingsResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                // Rows are picked by activity tag and by the tag of the object their status
                // belongs to.
                var statuses = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).FindActivityObjectStatuses(
                    e => e.ActivityTag == request.ActivityTag && e.Statuses.Objects.Tag == request.ObjectTag,
                    e => e.Statuses.StatusDetails, e => e.ActivityObjectStatuses1.First().Statuses.StatusDetails);
                // Details are trimmed to one language before mapping, since the mapper reads the
                // first details entry.
                response.Result = InLanguage(statuses, request.LanguageCode).Select(e => CoreMapper.Instance.Map<ActivityObjectStatusesDto, StatusesSettingsDto>(e)).ToList();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetStatusesSettings failed", null, ex);
            }
            return response;
        }

        public EditActivityObjectValidationResponse EditActivityObjectValidation(EditActivityObjectValidationRequest request)
        {
            // Result starts false, so a missing row or an exception both report false with the
            // error tag.
            var response = new EditActivityObjectValidationResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var dal = ServiceLocator.Instance.StatusesDal(Conn(request.Context));
                var obj = dal.FindActivityObjectStatusesById(request.ActivityObjectStatusesId, e => e.ActivityObjectStatuses1);
                // An unknown id leaves the error tag and false Result without throwing.
                if (obj != null)
                {
                    // Only IsValid is changed; the rest of the loaded row is written back as it
                    // was read.
                    obj.IsValid = request.IsValid;
                    response.Result = dal.UpdateActivityObjectStatuses(obj);
                    response.SFM.BehaviorTag = SFM_SUCCESS;
                }
            }
            catch (Exception ex)
            {
                // Write operations log with the request token; the read operations pass null.
                Services.Log.Error("EditActivityObjectValidation failed", request.RequestToken, ex);
            }
            return response;
        }

        public GetActivityObjectStatusesByIdResponse GetActivityObjectStatusesById(GetActivityObjectStatusesByIdRequest request)
        {
            var response = new GetActivityObjectStatusesByIdResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).FindActivityObjectStatusesById(request.Id, e => e.Statuses.StatusDetails, e => e.ActivityObjectStatuses1);
                // An unknown id returns a null Result with the error tag, unlike the list lookups,
                // which succeed even when empty.
                if (response.Result != null)
                    response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetActivityObjectStatusesById failed", null, ex);
            }
            return response;
        }

        /// <summary>
        /// The statuses that may follow CurrentStatus (a status tag); without one, the starting
        /// statuses.
        /// </summary>
        public GetAvailableStatusesResponse GetAvailableStatuses(GetAvailableStatusesRequest request)
        {
            // A null or empty CurrentStatus means no status is set yet, so the starting statuses
            // are returned without their next statuses.
            if (string.IsNullOrEmpty(request.CurrentStatus))
            {
                // The request built here carries only the activity, object and language, and the
                // inner call's Result and SFM are passed straight through.
                var starting = GetValidStatuses(new GetValidStatusesRequest { ActivityTag = request.ActivityTag, ObjectTag = request.ObjectTag, LanguageCode = request.LanguageCode }, true, false);
                return new GetAvailableStatusesResponse(starting.Result, starting.SFM);
            }
            var response = new GetAvailableStatusesResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                // StatusesDal is called without a connection argument here, and only valid rows
                // whose status tag equals CurrentStatus are matched.
                var current = ServiceLocator.Instance.StatusesDal().FindActivityObjectStatuses(
                    e => e.ActivityTag == request.ActivityTag && e.Statuses.Objects.Tag == request.ObjectTag && e.Statuses.Tag == request.CurrentStatus && e.IsValid,
                    e => e.ActivityObjectStatuses1.First().Statuses.StatusDetails);
                // Flattens the follower rows of every match and keeps the valid ones; e.g. if OPEN
                // leads to CLOSED (valid) and HOLD (not valid), only CLOSED remains.
                var next = current.SelectMany(e => e.ActivityObjectStatuses1).Where(e => e.IsValid).ToList();
                // Followers are mapped without their own next statuses.
                response.Result = InLanguage(next, request.LanguageCode).Select(e => ToStatusObj(e, false)).ToList();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAvailableStatuses failed", null, ex);
            }
            return response;
        }

        public DeleteActivityObjectStatusesResponse RemoveActivityObjectStatuses(DeleteActivityObjectStatusesRequest request)
        {
            var response = new DeleteActivityObjectStatusesResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).DeleteActivityObjectStatuses(request.Id);
                // Success is set only when the delete reports true; a false result keeps the error
                // tag.
                if ((bool)response.Result)
                    response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("RemoveActivityObjectStatuses failed", request.RequestToken, ex);
            }
            return response;
        }

        public GetActivityObjectStatusesResponse GetActivityObjectStatuses(GetActivityObjectStatusesRequest request)
        {
            var response = new GetActivityObjectStatusesResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).FindAllActivityObjectStatuses(e => e.Statuses.StatusDetails, e => e.ActivityObjectStatuses1);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetActivityObjectStatuses failed", null, ex);
            }
            return response;
        }

        public EditActivityObjectStatusesResponse EditActivityObjectStatuses(EditActivityObjectStatusesRequest request)
        {
            var response = new EditActivityObjectStatusesResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).UpdateActivityObjectStatuses(request.ActionObj);
                // As with delete, a false update result keeps the error tag.
                if ((bool)response.Result)
                    response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("EditActivityObjectStatuses failed", request.RequestToken, ex);
            }
            return response;
        }

        public AddActivityObjectStatusesResponse AddActivityObjectStatuses(AddActivityObjectStatusesRequest request)
        {
            var response = new AddActivityObjectStatusesResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.StatusesDal(Conn(request.Context)).AddActivityObjectStatuses(request.ActionObj);
                // Unlike edit and delete, success is set whenever the add returns, whatever value
                // it returns.
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("AddActivityObjectStatuses failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// The valid statuses an activity may set on an object (only the starting ones when
        /// startingOnly), each with the valid statuses that may follow it when withNextStatuses.
        /// </summary>
        public GetValidStatusesResponse GetValidStatuses(GetValidStatusesRequest request, bool startingOnly, bool withNextStatuses)
        {
            var response = new GetValidStatusesResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                // When startingOnly is false the last condition always holds; when true, rows
                // whose IsStartingStatus is not true are dropped.
                var statuses = ServiceLocator.Instance.StatusesDal().FindActivityObjectStatuses(
                    e => e.ActivityTag == request.ActivityTag && e.Statuses.Objects.Tag == request.ObjectTag && e.IsValid && (!startingOnly || e.Statuses.IsStartingStatus == true),
                    e => e.Statuses.StatusDetails, e => e.ActivityObjectStatuses1.First().Statuses.StatusDetails);
                // Each row is trimmed to one language, then mapped, with its followers attached
                // only when withNextStatuses is set.
                response.Result = InLanguage(statuses, request.LanguageCode).Select(e => ToStatusObj(e, withNextStatuses)).ToList();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetValidStatuses failed", null, ex);
            }
            return response;
        }

        /// <summary>
        /// Maps the row to ValidStatusesDto, optionally fills NextStatuses from its valid
        /// followers, then maps the result to StatusObj.
        /// </summary>
        private static StatusObj ToStatusObj(ActivityObjectStatusesDto obj, bool withNextStatuses)
        {
            var valid = CoreMapper.Instance.Map<ActivityObjectStatusesDto, ValidStatusesDto>(obj);
            // Names come from the first details entry, which after InLanguage is the one in the
            // requested language; with none, ?. leaves them null.
            if (withNextStatuses)
                valid.NextStatuses = obj.ActivityObjectStatuses1.Where(e => e.IsValid).Select(e => new NextStatus
                {
                    ActivityObjectStatusId = e.Id,
                    ActivityTag = e.ActivityTag,
                    StatusId = e.StatusId,
                    StatusTag = e.Statuses.Tag,
                    StatusValue = e.Statuses.Value,
                    ShortName = e.Statuses.StatusDetails.FirstOrDefault()?.ShortName,
                    LongName = e.Statuses.StatusDetails.FirstOrDefault()?.LongName,
                    Description = e.Statuses.StatusDetails.FirstOrDefault()?.Description
                }).ToList();
            // The second mapping turns the filled ValidStatusesDto into the StatusObj the caller
            // receives.
            return CoreMapper.Instance.Map<ValidStatusesDto, StatusObj>(valid);
        }

        /// <summary>
        /// Keeps the status details (of the statuses and of their next statuses) in the language
        /// asked, or the default one, since the maps read the first details entry.
        /// </summary>
        private static List<ActivityObjectStatusesDto> InLanguage(List<ActivityObjectStatusesDto> statuses, string languageCode)
        {
            // A null or empty code falls back to the configured default language.
            var code = string.IsNullOrEmpty(languageCode) ? ConfigSettings.DefaultLanguageCode : languageCode;
            // Visits the top-level rows and then their follower rows, so follower details are
            // trimmed too; a status with no matching entry ends with an empty list.
            foreach (var e in statuses.Concat(statuses.SelectMany(e => e.ActivityObjectStatuses1)))
                e.Statuses.StatusDetails = e.Statuses.StatusDetails.Where(d => d.LanguageCode == code).ToList();
            // The list is changed in place and the same list is returned, so callers may chain on
            // it.
            return statuses;
        }

        private static string Conn(string context)
        {
            // A non-empty context keeps the configured connection string but swaps its Database,
            // e.g. context "tenant_a" gives the same host and credentials with Database=tenant_a;
            // an empty one yields an empty string for StatusesDal.
            return string.IsNullOrEmpty(context) ? "" : new NpgsqlConnectionStringBuilder(ConfigSettings.DBConnection) { Database = context }.ConnectionString;
        }
    }
}

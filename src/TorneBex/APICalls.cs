/*
 * Calls the authentication and entitlement services over REST for a request described by a
 * CommonPack. Each call builds an anonymous argument object from the pack, posts it to the
 * configured base URL with the method name appended, and reads the JSON reply into a typed
 * response. The SFM constant of that response comes back as the error code. The CommonPack
 * overload of ValidateUserPermission first resolves the caller from the cached session and then
 * hands off to the detailed overload.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using TxAgnostic.Service.Common;
using TxAgnostic.Service.Entities;
using TorneBex.Common.Classes;
using TxAgnostic.Entities.Common;
using Topology.Models.Entities;
using Topology.Models.Responses;

namespace TorneBex
{
    internal static class APICalls
    {
        /// <summary>
        /// Sends the user's id, org, relationships and roles with the payload to the entitlement
        /// service and returns the reply's ValidationResult. sfm starts as the general error code
        /// and is replaced by the reply's SFM constant.
        /// </summary>
        internal static bool ValidateUserPermission(int userId, int userOrgId, List<RelationshipToOrg> orgRelationships, string userOrgOrgTypeTagChain, string userRoles, string payload, CommonPack cp, out string sfm)
        {
            bool userPermissionValidated = false;
            sfm = "SFM_GENERAL_ERROR";
            string serviceUrl = CoreConfigSettings.EntitlementUrl;
            string methodLocation = "ValidateUserPermission";
            var args = new
            {
                ActivityTag = "ValidateUserPermission",
                cp.ApplicationTag,
                cp.AppReleaseId,
                cp.ChannelTag,
                cp.LanguageCode,
                cp.LocationTag,
                cp.PlatformTag,
                cp.RequestToken,
                ServiceMethodTag = methodLocation,
                cp.SessionToken,
                UserId = userId,
                UserRelationships = orgRelationships,
                OrgId = userOrgId,
                OrgOrgTypeTagChain = userOrgOrgTypeTagChain,
                Payload = payload,
                UserRoles = userRoles
            };
            // The method name is appended to the base URL with no separator, so the configured
            // base must already end where the name can follow.
            var validateUserPermissionC = Services.RESTClient.Post(args, serviceUrl + methodLocation);
            // A null reply skips parsing, so the method returns false and keeps the general error
            // code.
            if (validateUserPermissionC != null)
            {
                var validateUserPermissionObj = (JObject)JsonConvert.DeserializeObject(validateUserPermissionC);
                var validateUserPermissionResult = validateUserPermissionObj == null ? null : JsonConvert.DeserializeObject<ValidateUserPermissionResp>(validateUserPermissionObj.ToString());
                // A body that parses to null leaves the result false and the default error code.
                userPermissionValidated = validateUserPermissionResult?.ValidationResult ?? false;
                // When the response parses but carries no SFM, sfm becomes null rather than
                // keeping the default.
                sfm = validateUserPermissionResult == null ? sfm : validateUserPermissionResult.SFM?.Constant;
            }

            return userPermissionValidated;
        }

        /// <summary>
        /// Passes the pack's release, activity, method, language and context fields to
        /// AppCanvasUtils and returns its result and error code as they come back.
        /// </summary>
        internal static object ValidateAppCanvasActivity(CommonPack cp, string payload, out string sfmValidateActivity)
        {
            return AppCanvasUtils.ValidateAppCanvasActivity(cp.AppReleaseId, cp.ActivityTag, cp.MethodTag, cp.LanguageCode, cp.Context, payload, out sfmValidateActivity);
        }

        /// <summary>
        /// Resolves the caller from the session cached under the pack's token, then runs the full
        /// permission check for that user.
        /// </summary>
        internal static bool ValidateUserPermission(CommonPack cp, string payload, out string sfmValidateUserPermission)
        {
            var isValidUserPermission = false;
            TxSession? cachedSession = Services.Cache.Get<TxSession>(cp?.SessionToken);
            // A token with no cached session fails the permission check.
            if (cachedSession == null)
            {
                sfmValidateUserPermission = "SFM_GENERAL_ERROR";
                return isValidUserPermission;
            }
            int userId = cachedSession.UserId;
            // An active org set in ClientDetails takes precedence over the user's own org. Without
            // ClientDetails, both the org id and its type tag chain fall back to the session's own
            // values.
            var userOrgId = cachedSession.ClientDetails?.ActiveOrgId ?? cachedSession.UserOrgId;
            var userOrgOrgTypeTagChain = cachedSession.ClientDetails?.ActiveOrgOrgTypeTagChain ?? cachedSession?.UserOrgOrgTypeTagChain;
            var userRoles = cachedSession?.AdminDetails?.UserRoleTags;
            // Relationships are copied into the shape the entitlement service expects. With no
            // ClientDetails or no relationships, the list sent is null.
            var orgRelationships = cachedSession.ClientDetails?.Relationships?.Select(r => new RelationshipToOrg { OrgId = r.OrgId, OrgTypeTagChain = r.OrgOrgTypeTagChain, RelationshipTypeTag = r.RelationshipTypeTag }).ToList();
            sfmValidateUserPermission = string.Empty;
            // Roles are sent as one pipe-joined string, so tags Admin and Viewer become
            // "Admin|Viewer". A session with no role tags sends null.
            isValidUserPermission = APICalls.ValidateUserPermission(userId, userOrgId, orgRelationships, userOrgOrgTypeTagChain, userRoles != null ? string.Join("|", userRoles) : null, payload, cp, out sfmValidateUserPermission);
            return isValidUserPermission;
        }

        /// <summary>
        /// Posts the pack's session, ticket and device fields to the authentication service and
        /// returns only the SFM constant of the reply.
        /// </summary>
        internal static string ManageSessionRequests(CommonPack cp)
        {
            var sfmConstant = string.Empty;
            var serviceUrl = CoreConfigSettings.AuthenticationUrl;
            var methodLocation = "ManageSessionRequests";
            var args = new
            {
                cp.ActivityTag,
                cp.ApplicationTag,
                cp.AppReleaseId,
                cp.AuthenticationTicket,
                cp.ChannelTag,
                cp.DeviceIdentifier,
                cp.DeviceName,
                cp.FeesTicket,
                cp.LanguageCode,
                cp.LocationTag,
                cp.PlatformTag,
                cp.RequestToken,
                ServiceMethodTag = methodLocation,
                cp.SessionToken,
            };
            var session = Services.RESTClient.Post(args, serviceUrl + methodLocation);
            // A null or empty reply returns the empty string. A reply that parses but has no SFM
            // returns null.
            if (!string.IsNullOrEmpty(session))
            {
                var auth = (JObject?)JsonConvert.DeserializeObject(session);
                ManageSessionRequestsResp fullManageSessionResponse = null;
                if (auth != null)
                    fullManageSessionResponse = JsonConvert.DeserializeObject<ManageSessionRequestsResp>(auth.ToString());
                sfmConstant = fullManageSessionResponse?.SFM?.Constant;
            }
            return sfmConstant;
        }

        /// <summary>
        /// Unlike the other calls, this one reads the reply's Result property rather than the whole
        /// body. It returns the empty string and the general error code when there is no reply or
        /// no Result. Otherwise it returns the ticket and SFM constant found inside Result, either
        /// of which may be null.
        /// </summary>
        internal static string ValidateAuthenticationTicket(string payload, CommonPack cp, out string sfm)
        {
            var ticket = string.Empty;
            sfm = "SFM_GENERAL_ERROR";
            var serviceUrl = CoreConfigSettings.AuthenticationUrl;
            var methodLocation = "ValidateAuthenticationTicket";
            var args = new
            {
                ActivityTag = "ValidateAuthTicket",
                cp.ApplicationTag,
                cp.AppReleaseId,
                cp.AuthenticationTicket,
                cp.ChannelTag,
                cp.DeviceIdentifier,
                cp.DeviceName,
                cp.FeesTicket,
                cp.LanguageCode,
                cp.LocationTag,
                cp.PlatformTag,
                cp.RequestToken,
                ServiceMethodTag = methodLocation,
                Payload = payload,
                cp.SessionToken,
            };
            var validateTicketC = Services.RESTClient.Post(args, serviceUrl + methodLocation);
            if (validateTicketC != null)
            {
                var validateTicketObj = (JObject?)JsonConvert.DeserializeObject(validateTicketC);
                // A body of "null" gives a null JObject and leaves the token null.
                var validateTicketResultToken = validateTicketObj?["Result"];
                if (validateTicketResultToken != null)
                {
                    var validateTicketResult = JsonConvert.DeserializeObject<ValidateAuthenticationTicketResp>(validateTicketResultToken.ToString());
                    ticket = validateTicketResult?.AuthenticationTicket;
                    sfm = validateTicketResult?.SFM?.Constant;
                }
            }
            return ticket;
        }
    }
}

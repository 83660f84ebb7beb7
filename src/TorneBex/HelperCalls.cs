/*
 * Turns a cached session, looked up by token, into claims and principals for the current caller.
 * FillClaims reads every value from one TxSession object and flattens it into string claims, with
 * an empty string standing in for each missing value. Those claims are put to use in two separate
 * ways: written into a caller-supplied properties dictionary as a GenericPrincipal, or set on the
 * current thread as a ClaimsPrincipal for non-SOAP calls. The method reports the outcome through
 * its return value and the sfmTag out parameter.
 */
using System.Globalization;
using System.Collections.Generic;
using System.Security.Claims;
using System.Security.Principal;
using System.Linq;
using System.Threading;
using TorneBex.Common.Classes.SessionObjects;

namespace TorneBex
{
    /// <summary>
    /// Holds static helpers only; FillClaims keeps no state between calls, and everything it needs
    /// comes from the session cache.
    /// </summary>
    internal class HelperCalls
    {
        /// <summary>
        /// Returns true and sets sfmTag to "SFM_SUCCESS" only when the token resolves to a session;
        /// otherwise it returns false, leaves sfmTag as "SFM_GENERAL_ERROR" and leaves
        /// orgTypeTagChain null. Callers can therefore tell an unknown token (null chain) from a
        /// known session with no chain (empty string).
        /// </summary>
        internal static bool FillClaims(string token, out string sfmTag, out string orgTypeTagChain, bool isSoap, IDictionary<string, object> properties = null)
        {
            bool result = false;

            orgTypeTagChain = null;

            // The error tag is set before the lookup so that every path that exits without a
            // session already carries a failure tag.
            sfmTag = "SFM_GENERAL_ERROR";

            // The token is the cache key. A null result is the only failure case this method
            // handles; nothing else here sets result to false.
            var session = TorneBex.Services.Cache.Get<TorneBex.Common.Classes.TxSession>(token);
            if (session != null)
            {
                // Falls back to an empty string here, so a found session never yields a null
                // chain.
                orgTypeTagChain = session.UserOrgOrgTypeTagChain ?? "";

                // Each claim value is coalesced to an empty string, so every claim type is present
                // even when the session lacks the data. When ClientDetails is null, for example,
                // "active_org_id" becomes "" rather than being left out. List values are joined
                // with "|": ActivityGroupTags of ["A","B"] gives "A|B". The Relationships checks
                // compare a Select result with null, which only happens when ClientDetails or
                // Relationships is null; an empty Relationships list still yields "".
                // SessionRequests and Relationships are stored as JSON text through
                // ExtensionMethods.ToJson.
                var claims = new List<Claim>()
                {
                    new Claim("app_release_id", session.AppReleaseId.ToString() ?? ""),
                    new Claim("application_tag", session.ApplicationTag ?? ""),
                    new Claim("platform_tag", session.PlatformTag ?? ""),
                    new Claim("channel_tag", session.ChannelTag ?? ""),
                    new Claim("location_tag", session.LocationTag ?? ""),
                    new Claim("language_code", session.LanguageCode ?? ""),
                    new Claim("location_language_code", session.LocationLanguageCode ?? ""),
                    new Claim("user_id", session.UserId.ToString() ?? ""),
                    new Claim("user_party_name", session.UserPartyName ?? ""),
                    new Claim("user_org_id", session.UserOrgId.ToString() ?? ""),
                    new Claim("active_org_id", session.ClientDetails?.ActiveOrgId.ToString() ?? ""),
                    new Claim("default_org_id", session.ClientDetails?.DefaultOrgId.ToString() ?? ""),
                    new Claim("can_activate_individual_account", session.ClientDetails?.CanActivateUserAccount.ToString() ?? ""),
                    new Claim("full_name", session.UserOrgPartyName ?? ""),
                    new Claim("active_org_master_mobile", session.ClientDetails?.ActiveOrgMasterMobile ?? ""),
                    new Claim("active_org_master_email", session.ClientDetails?.ActiveOrgMasterEmail ?? ""),
                    new Claim("user_org_external_customer_reference", session.ClientDetails?.ActiveOrgExternalRef ?? ""),
                    new Claim("user_org_party_name", session.UserOrgPartyName ?? ""),
                    new Claim("user_org_org_type_tag", session.UserOrgOrgTypeTag ?? ""),
                    new Claim("active_org_orgtypetag", session.ClientDetails?.ActiveOrgOrgTypeTag ?? ""),
                    new Claim("user_org_org_type_tag_chain", session.UserOrgOrgTypeTagChain ?? ""),
                    new Claim("creation_date", session.UserCreationDate.ToString(CultureInfo.InvariantCulture) ?? ""),
                    new Claim("session_rule_tag", session.SessionRuleTag ?? ""),
                    new Claim("ttL_secs", session.TTLSecs.ToString() ?? ""),
                    new Claim("user_email", session.UserMasterEmail ?? ""),
                    new Claim("user_mobile", session.UserMasterMobile ?? ""),
                    new Claim("user_org_email", session.UserOrgMasterEmail ?? ""),
                    new Claim("user_master_email_verif", session.UserMasterEmailVerified.ToString() ?? ""),
                    new Claim("user_master_email_change_val", session.UserMasterEmailChangeValue ?? ""),
                    new Claim("user_master_mob_verif", session.UserMasterMobileVerified.ToString() ?? ""),
                    new Claim("user_master_mob_change_val", session.UserMasterMobileChangeValue ?? ""),
                    new Claim("org_master_mob_change_val", session.ClientDetails?.OrgMasterMobileChangeValue ?? ""),
                    new Claim("org_master_email_change_val", session.ClientDetails?.OrgMasterEmailChangeValue ?? ""),
                    new Claim("user_org_mobile", session.UserOrgMasterMobile ?? ""),
                    new Claim("active_org_orgtypetagchain", session.ClientDetails?.ActiveOrgOrgTypeTagChain ?? ""),
                    (session.SessionRequests != null) ? new Claim("session_requests", ExtensionMethods.ToJson(session.SessionRequests, false, false)) : new Claim("session_requests", ""),
                    new Claim("username", session.Username ?? ""),
                    new Claim("activity_type_tag_chain", session.ActivityTypeTagChain ?? ""),
                    new Claim("device_name", session.ClientDetails?.OrgDeviceName ?? session.OperatorDetails?.OrgDeviceName ?? ""),
                    new Claim("device_identifier", session.ClientDetails?.OrgDeviceUDID ?? session.OperatorDetails?.OrgDeviceUDID ?? ""),
                    new Claim("pn_registration_token", session.ClientDetails?.PNRegistrationToken ?? ""),
                    (session.ActivityGroupTags != null) ? new Claim("activity_group_tags", string.Join("|", session.ActivityGroupTags)) : new Claim("activity_group_tags", ""),
                    new Claim("is_insitutional", session.ClientDetails?.IsInsitutional.ToString() ?? session.AdminDetails?.IsInsitutional.ToString() ?? ""),
                    new Claim("activity_tag", session.ActivityTag ?? ""),
                    (session.ClientDetails?.Relationships?.Select(r => r.ProfileTypeTag) != null) ? new Claim("linked_org_profile_types", string.Join("|", session.ClientDetails?.Relationships?.Select(r => r.ProfileTypeTag))) : new Claim("linked_org_profile_types", ""),
                    (session.ClientDetails?.Relationships?.Select(r => r.OrgId) != null) ? new Claim("linked_orgs", string.Join("|", session.ClientDetails?.Relationships?.Select(r => r.OrgId))) : new Claim("linked_orgs", ""),
                    new Claim("active_org_profile_tag", session.ClientDetails?.ActiveOrgProfileTag ?? ""),
                    new Claim("pos_partner_in_progress_org_ids", (session.ClientDetails?.POSPartnerInProgressOrgIds?.Any() == true) ? string.Join("|", session.ClientDetails.POSPartnerInProgressOrgIds) : ""),
                    new Claim("pos_partner_in_progress_org_names", (session.ClientDetails?.POSPartnerInProgressOrgNames?.Any() == true) ? string.Join("|", session.ClientDetails.POSPartnerInProgressOrgNames) : ""),
                    new Claim("pos_partner_in_progress_party_ids", (session.ClientDetails?.POSPartnerInProgressPartyIds?.Any() == true) ? string.Join("|", session.ClientDetails.POSPartnerInProgressPartyIds) : ""),
                    new Claim("user_org_last_name", session.UserOrgLastName ?? ""),
                    (session.ClientDetails?.Relationships?.Any() == true) ? new Claim("org_relationships", ExtensionMethods.ToJson(session.ClientDetails.Relationships, false, false)) : new Claim("org_relationships", ""),
                    (session.AdminDetails?.UserRoleTags?.Any() == true) ? new Claim("user_roles", string.Join("|", session.AdminDetails.UserRoleTags)) : new Claim("user_roles", ""),
                };

                // This identity carries all the claims and is attached to the GenericPrincipal
                // below as a second identity.
                var identity = new ClaimsIdentity(claims);
                // The GenericIdentity name falls back to "N/A" when the session has no party name,
                // so the name is never null.
                var wcfIdentity = new GenericIdentity(session.UserPartyName ?? "N/A", "TokenAuth");
                // Roles stay null when the session has no admin role tags, which gives a principal
                // with no roles.
                string[] roles = null;
                if (session.AdminDetails?.UserRoleTags != null)
                    roles = session.AdminDetails.UserRoleTags.ToArray();

                // Only a caller that passes a dictionary receives the principal this way; the two
                // keys written here overwrite any existing entries.
                if (properties != null)
                {
                    var wcfPrincipal = new GenericPrincipal(wcfIdentity, roles);
                    wcfPrincipal.AddIdentity(identity);

                    // "Identities" lists only the GenericIdentity, while "Principal" holds both
                    // that identity and the claims identity.
                    properties["Identities"] = new List<IIdentity>()
                    {
                        wcfIdentity
                    };

                    properties["Principal"] = wcfPrincipal;
                }

                // For SOAP calls the thread principal is left untouched, and the properties
                // dictionary is the only output. Non-SOAP calls get a fresh ClaimsIdentity over
                // the same claims list.
                if (!isSoap)
                {
                    // Not SOAP
                    var claimsIdentity = new ClaimsIdentity(claims, null);
                    var claimsPrincipal = new ClaimsPrincipal(claimsIdentity);
                    Thread.CurrentPrincipal = claimsPrincipal;
                }

                // Success is only recorded after all claims and principals have been built.
                result = true;
                sfmTag = "SFM_SUCCESS";
            }

            return result;
        }
    }
}

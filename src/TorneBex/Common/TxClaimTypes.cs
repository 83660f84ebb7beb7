/*
 * Holds string constants used as claim type names. The value of each const, not its field name, is
 * the text stored in and looked up from claims. C# const values are copied into each referencing
 * assembly at compile time, so a changed value reaches callers only after they are rebuilt.
 */
namespace TorneBex.Common
{
    public class TxClaimTypes
    {
        /// <summary>
        /// Const members are implicitly static and are reached through the type name, so an
        /// instance made by this empty constructor exposes none of them.
        /// </summary>
        public TxClaimTypes()
        {

        }
        public const string AppReleaseId = "app_release_id";
        public const string PlatformTag = "platform_tag";
        public const string LocationTag = "location_tag";
        public const string LocationLanguageCode = "location_language_code";
        public const string UserId = "user_id";
        public const string UserOrgId = "user_org_id";
        public const string UserOrgExternalCustomerReference = "user_org_external_customer_reference";
        public const string UserOrgPartyName = "user_org_party_name";
        public const string UserOrgOrgTypeTag = "user_org_org_type_tag";
        public const string UserOrgOrgTypeTagChain = "user_org_org_type_tag_chain";
        public const string CreationDate = "creation_date";
        public const string SessionRuleTag = "session_rule_tag";
        /// <summary>
        /// TTLSecs and IdleTimeSecs are the only values here with uppercase letters ("ttL_secs",
        /// "idleTime_secs"). Ordinal comparison, the default for string ==, treats "ttl_secs" as a
        /// different key.
        /// </summary>
        public const string TTLSecs = "ttL_secs";
        public const string IdleTimeSecs = "idleTime_secs";
        public const string OrgGroupOrgs = "org_group_orgs";
        /// <summary>
        /// Field names and values differ here: UserMasterEmail is "user_email" and UserMasterMobile
        /// is "user_mobile", but the verified and change-value fields below keep "user_master" in
        /// their values. Copy hand-written keys from the value, not from the field name.
        /// </summary>
        public const string UserMasterEmail = "user_email";
        public const string UserMasterMobile = "user_mobile";
        public const string UserOrgMasterEmail = "user_org_email";
        public const string UserOrgMasterMobile = "user_org_mobile";
        public const string UserMasterEmailVerified = "user_master_email_verif";
        public const string UserMasterMobileVerified = "user_master_mob_verif";
        public const string UserMasterEmailChangeValue = "user_master_email_change_val";
        public const string UserMasterMobileChangeValue = "user_master_mob_change_val";
        public const string OrgMasterEmailChangeValue = "org_master_email_change_val";
        public const string OrgMasterMobileChangeValue = "org_master_mob_change_val";
        public const string SessionRequests = "session_requests";
        public const string ActivityTypeTagChain = "activity_type_tag_chain";
        public const string DeviceName = "device_name";
        public const string DeviceIdentifier = "device_identifier";
        public const string PNRegistrationToken = "pn_registration_token";
        public const string CustomerBranchOrgId = "customer_branch_org_id";
        public const string CustomerBranchExternalRef = "customer_branch_external_ref";
        public const string ActivityGroupTags = "activity_group_tags";
        public const string IsInsitutional = "is_insitutional";
        public const string ActivityTag = "activity_tag";
        public const string UserOrgTitle = "user_org_title";
        public const string UserOrgFirstName = "user_org_first_name";
        public const string UserOrgLastName = "user_org_last_name";
        public const string UserOrgAbbreviation = "user_org_abbreviation";
        public const string UserOrgShortName = "user_org_short_name";
        public const string UserOrgLongName = "user_org_long_name";
        public const string Gender = "gender";
        public const string DateOfBirth = "date_of_birth";
        public const string MartialStatus = "martial_status";
        public const string Occupation = "occupation";
        public const string StatusValue = "status_value";
        public const string StatusTag = "status_tag";
        public const string StatusShortName = "status_short_name";
        public const string UserOrgOrgTypeName = "user_org_org_type_name";
        public const string UserOrgOrgTypeExternalReference = "user_org_org_type_external_reference";
        /// <summary>
        /// GivenName, UserFirstName, UserOrgFirstName and OrgFirstName hold four different strings,
        /// so each is a separate claim despite the similar names. The same holds for Title,
        /// UserTitle and UserOrgTitle.
        /// </summary>
        public const string GivenName = "given_name";
        public const string OrgTypeTagChain = "org_type_tag_chain";
        public const string ApplicationTag = "application_tag";
        public const string ChannelTag = "channel_tag";
        public const string Username = "username";
        public const string Title = "title";
        public const string FullName = "full_name";
        public const string FirstPayeeInProgress = "first_payee_in_progress";
        public const string FirstPosPartnerInProgress = "first_pos_partner_in_progress";
        public const string CanActivateIndividualAccount = "can_activate_individual_account";
        public const string DefaultOrgId = "default_org_id";
        /// <summary>
        /// The linked-org values use two forms. LinkedOrgNames, LinkedOrgTypes,
        /// LinkedOrgProfileTypes, LinkedOrgsMasterEmail and LinkedOrgsMasterMobile start with
        /// "linked_org_". LinkedOrgs, LinkedOrgsIsPendingActivation and the verified and
        /// change-value fields start with "linked_orgs". LinkedRelTypes maps to
        /// "linked_relationship_types".
        /// </summary>
        public const string LinkedOrgProfileTypes = "linked_org_profile_types";
        public const string LinkedRelTypes = "linked_relationship_types";
        public const string LinkedOrgs = "linked_orgs";
        public const string LinkedOrgNames = "linked_org_names";
        public const string LinkedOrgTypes = "linked_org_types";
        public const string LinkedOrgsMasterEmail = "linked_org_master_email";
        public const string LinkedOrgsMasterMobile = "linked_org_master_mobile";
        public const string LinkedOrgsIsPendingActivation = "linked_orgs_is_pending_activation";
        public const string LinkedOrgsMasterEmailVerified = "linked_orgs_master_email_verified";
        public const string LinkedOrgsMasterMobileVerified = "linked_orgs_master_mobile_verified";
        public const string LinkedOrgsMasterMobileChangeValue = "linked_orgs_master_mobile_change_val";
        public const string LinkedOrgsMasterEmailChangeValue = "linked_orgs_master_email_change_val";
        public const string UserTitle = "user_title";
        /// <summary>
        /// Dob has the same value as DateOfBirth, "date_of_birth", so both constants read and write
        /// the same claim.
        /// </summary>
        public const string Dob = "date_of_birth";
        public const string UserPartyName = "user_party_name";
        public const string IsMissingProvMeth = "is_missing_prov_meth";
        public const string AppRelease = "app_release";
        public const string ExternalCustomerRef = "external_customer_ref";
        public const string OrgDeviceUDID = "org_device_udid";
        public const string OrgDeviceSerialNumebr = "org_device_serial_number";
        /// <summary>
        /// The ActiveOrg values are separate keys from the UserOrg ones above and are formed
        /// differently. For example, ActiveOrgOrgTypeTag is "active_org_orgtypetag", with no
        /// underscores inside its last part, while UserOrgOrgTypeTag is "user_org_org_type_tag".
        /// </summary>
        public const string ActiveOrgId = "active_org_id";
        public const string LanguageCode = "language_code";
        public const string ActiveOrgOrgTypeTag = "active_org_orgtypetag";
        public const string ActiveOrgOrgTypeTagChain = "active_org_orgtypetagchain";
        public const string ActiveOrgProfileTag = "active_org_profile_tag";
        public const string ActiveOrgPartyName = "active_org_party_name";
        public const string ActiveOrgMasterEmail = "active_org_master_email";
        public const string ActiveOrgMasterMobile = "active_org_master_mobile";
        public const string UserFirstName = "user_first_name";
        public const string OrgFirstName = "org_first_name";
        public const string UserLastName = "user_last_name";
        public const string UserRoles = "user_roles";
        public const string OrgRelationships = "org_relationships";
        /// <summary>
        /// The three PosPartnerInProgress keys share the "pos_partner_in_progress_" prefix and
        /// differ only in their last part: org_ids, org_names or party_ids.
        /// </summary>
        public const string PosPartnerInProgressOrgIds = "pos_partner_in_progress_org_ids";
        public const string PosPartnerInProgressOrgNames = "pos_partner_in_progress_org_names";
        public const string PosPartnerInProgressPartyIds = "pos_partner_in_progress_party_ids";
    }
}

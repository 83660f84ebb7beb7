/*
 * Holds activity identifiers as public string constants, separated by blank lines into blocks for
 * lists, channels, applications, tasks, SR handling, bills, payments, cut-offs, reconciliation,
 * shortcuts and more. Nothing here runs or keeps state. Callers read each value through the class
 * name, and the C# compiler copies the literal into every place that uses it, so a changed value
 * reaches another assembly only after that assembly is rebuilt. Most values repeat their
 * constant's name letter for letter, but a few do not, and four pairs of constants hold the same
 * string. Comparing with == or a default Dictionary<string, T> is ordinal and case-sensitive, so
 * spelling and casing must match exactly.
 */
namespace TorneBex.Common
{
    /// <summary>
    /// Contains a set of activity identifiers
    /// </summary>
    public class TxActivityConstants
    {
        /// <summary>
        /// Because this value equals the field's name, nameof(TxActivityConstants.ManageStatuses)
        /// and TxActivityConstants.ManageStatuses yield the same string. That shortcut fails for
        /// ReleaseBill, CancelBill, DeleteBill, GetPaymentAmounts, GetValidPartyContacts and
        /// GetOrgs, whose strings differ from their names, so code should use the field value
        /// rather than nameof.
        /// </summary>
        public const string ManageStatuses = "ManageStatuses";
        /// <summary>
        /// The ValidationClass values differ only in their leading verb, and Browse pairs with the
        /// plural noun while the others use the singular. Building a name by concatenation shows
        /// the difference: "Browse" + "ValidationClass" gives "BrowseValidationClass", which
        /// matches none of these values, while "Create" + "ValidationClass" matches
        /// CreateValidationClass.
        /// </summary>
        public const string BrowseValidationClasses = "BrowseValidationClasses";
        public const string CreateValidationClass = "CreateValidationClass";
        public const string UpdateValidationClass = "UpdateValidationClass";
        public const string DeleteValidationClass = "DeleteValidationClass";
        public const string ManageSFM = "ManageSFM";

        /// <summary>
        /// Each list operation has a list-item counterpart, and the two families share prefixes.
        /// "BrowseLists".StartsWith("BrowseList") and "BrowseListItems".StartsWith("BrowseList")
        /// are both true, so a prefix test cannot tell them apart. Only exact equality selects one
        /// of them.
        /// </summary>
        public const string BrowseLists = "BrowseLists";
        public const string CreateList = "CreateList";
        public const string UpdateList = "UpdateList";
        public const string DeleteList = "DeleteList";
        public const string EnableList = "EnableList";
        public const string DisableList = "DisableList";
        public const string BrowseListItems = "BrowseListItems";
        /// <summary>
        /// GetMediaById sits among the list constants although its value does not contain "List".
        /// Block placement is only layout: the compiler attaches no grouping to these fields, so
        /// moving a constant to another block changes nothing at runtime.
        /// </summary>
        public const string GetMediaById = "GetMediaById";
        public const string CreateListItem = "CreateListItem";
        public const string UpdateListItem = "UpdateListItem";
        public const string DeleteListItem = "DeleteListItem";
        public const string EnableListItem = "EnableListItem";
        public const string DisableListItem = "DisableListItem";
        public const string GetLists = "GetLists";
        public const string GetListItems = "GetListItems";
        /// <summary>
        /// GetListByTags and GetListsByTags on the next line differ by a single "s" and are
        /// separate values. An ordinal comparison keeps them apart, so swapping one name for the
        /// other changes which activity a caller refers to.
        /// </summary>
        public const string GetListByTags = "GetListByTags";
        public const string GetListsByTags = "GetListsByTags";
        /// <summary>
        /// "ManageListsCache".StartsWith("ManageLists") is true, so this value and ManageListsCache
        /// further down can be told apart only by exact comparison.
        /// </summary>
        public const string ManageLists = "ManageLists";

        /// <summary>
        /// The SysList block mirrors the list block with "Sys" inserted after the verb. It has
        /// fifteen constants against eighteen in the list block: GetMediaById, GetListsByTags and
        /// ManageLists have no SysList twin in this class. "BrowseSysLists" does not start with
        /// "BrowseLists", so a prefix match for list values does not pick up the SysList ones.
        /// </summary>
        public const string BrowseSysLists = "BrowseSysLists";
        public const string CreateSysList = "CreateSysList";
        public const string UpdateSysList = "UpdateSysList";
        public const string DeleteSysList = "DeleteSysList";
        public const string EnableSysList = "EnableSysList";
        public const string DisableSysList = "DisableSysList";
        public const string BrowseSysListItems = "BrowseSysListItems";
        public const string CreateSysListItem = "CreateSysListItem";
        public const string UpdateSysListItem = "UpdateSysListItem";
        public const string DeleteSysListItem = "DeleteSysListItem";
        public const string EnableSysListItem = "EnableSysListItem";
        public const string DisableSysListItem = "DisableSysListItem";
        public const string GetSysLists = "GetSysLists";
        public const string GetSysListItems = "GetSysListItems";
        public const string GetSysListByTags = "GetSysListByTags";

        /// <summary>
        /// ValidateAppByAppReleaseId, ValidateActivity and ValidateAppPilotWhiteList share the
        /// "Validate" prefix with many later fields, such as ValidateUserPermission, ValidatePOS
        /// and ValidateRefund. Searching by that prefix finds related names in the source, but it
        /// cannot be used to match one activity at runtime.
        /// </summary>
        public const string RunApplicationRelease = "RunApplicationRelease";
        public const string GetAppSettings = "GetAppSettings";
        public const string GetLatestAppVersionPlatforms = "GetLatestAppVersionPlatforms";
        public const string GetAppSettingsVersions = "GetAppSettingsVersions";
        public const string GetPilotAppVersions = "GetPilotAppVersions";
        public const string AccessTopology = "AccessTopology";
        public const string GetSystemHierarchy = "GetSystemHierarchy";
        public const string ValidateAppByAppReleaseId = "ValidateAppByAppReleaseId";
        public const string ValidateActivity = "ValidateActivity";
        public const string ValidateAppPilotWhiteList = "ValidateAppPilotWhiteList";
        public const string GetMenu = "GetMenu";
        public const string GetAppCanvas = "GetAppCanvas";

        /// <summary>
        /// The channel block and the platform block below share a seven-value shape: Browse,
        /// Create, Update, Delete, Disable, Enable and Manage. Browse and Manage take the plural
        /// noun and the other five the singular, so the values are BrowseChannels and
        /// ManageChannels but CreateChannel.
        /// </summary>
        public const string BrowseChannels = "BrowseChannels";
        public const string CreateChannel = "CreateChannel";
        public const string UpdateChannel = "UpdateChannel";
        public const string DeleteChannel = "DeleteChannel";
        public const string DisableChannel = "DisableChannel";
        public const string EnableChannel = "EnableChannel";
        public const string ManageChannels = "ManageChannels";

        /// <summary>
        /// The platform values follow the channel shape. Verb + "Platform" is correct for Create,
        /// Update, Delete, Disable and Enable, while Browse and Manage need "Platforms".
        /// </summary>
        public const string BrowsePlatforms = "BrowsePlatforms";
        public const string CreatePlatform = "CreatePlatform";
        public const string UpdatePlatform = "UpdatePlatform";
        public const string DeletePlatform = "DeletePlatform";
        public const string DisablePlatform = "DisablePlatform";
        public const string EnablePlatform = "EnablePlatform";
        public const string ManagePlatforms = "ManagePlatforms";

        /// <summary>
        /// The application constants cover three nouns: application, version and release. Each has
        /// its own Browse, Create, Update and Delete values. Among the three, only the application
        /// also has Disable and Enable here; versions have ChangeApplicationVersionStatus instead,
        /// and releases have no status value in this block.
        /// </summary>
        public const string BrowseApplications = "BrowseApplications";
        public const string CreateApplication = "CreateApplication";
        public const string UpdateApplication = "UpdateApplication";
        public const string DeleteApplication = "DeleteApplication";
        public const string DisableApplication = "DisableApplication";
        public const string EnableApplication = "EnableApplication";
        /// <summary>
        /// EditApplicationActivities, DisableApplicationActivity and EnableApplicationActivity are
        /// different strings from DisableActivity and EnableActivity in the activity block.
        /// "DisableApplicationActivity".Contains("DisableActivity") is false, so substring tests on
        /// the shorter value miss these.
        /// </summary>
        public const string EditApplicationActivities = "EditApplicationActivities";
        public const string DisableApplicationActivity = "DisableApplicationActivity";
        public const string EnableApplicationActivity = "EnableApplicationActivity";
        public const string BrowseApplicationVersions = "BrowseApplicationVersions";
        public const string CreateApplicationVersion = "CreateApplicationVersion";
        public const string UpdateApplicationVersion = "UpdateApplicationVersion";
        public const string DeleteApplicationVersion = "DeleteApplicationVersion";
        public const string ChangeApplicationVersionStatus = "ChangeApplicationVersionStatus";
        public const string BrowseApplicationReleases = "BrowseApplicationReleases";
        public const string CreateApplicationRelease = "CreateApplicationRelease";
        public const string UpdateApplicationRelease = "UpdateApplicationRelease";
        public const string DeleteApplicationRelease = "DeleteApplicationRelease";
        /// <summary>
        /// ManageApps, ManageAppVersions and ManageAppReleases use "App" while the operations above
        /// spell out "Application". A text search for "Application" therefore misses these three
        /// and ManageAppReleasesCache.
        /// </summary>
        public const string ManageApps = "ManageApps";
        public const string ManageAppVersions = "ManageAppVersions";
        public const string ManageAppReleases = "ManageAppReleases";
        /// <summary>
        /// ManageAppReleasesCache, ManageListsCache, ManageSystemHierarchyCache, ManageCache and
        /// ManageStatusCache are five separate strings. ManageCache is not a prefix of the other
        /// four, but every one of the five ends with "Cache", so EndsWith("Cache") selects all of
        /// them at once.
        /// </summary>
        public const string ManageAppReleasesCache = "ManageAppReleasesCache";
        public const string ManageListsCache = "ManageListsCache";
        public const string ManageSystemHierarchyCache = "ManageSystemHierarchyCache";
        public const string ManageSyncLoads = "ManageSyncLoads";
        /// <summary>
        /// ManageSessions and KillSessions are two of several session values, alongside
        /// CreateSession, UpdateSession, PurgeSessions, GetActiveSessions, DeleteSessions,
        /// DeleteAllSessions, DeleteUserSessions and GetSessionInfo. Each is its own string, so a
        /// match on one says nothing about the others.
        /// </summary>
        public const string ManageSessions = "ManageSessions";
        public const string KillSessions = "KillSessions";
        /// <summary>
        /// RetrieveSyncFailedRecords and RepeatSyncFile sit in the application block, apart from
        /// CreateSyncObjectLoad and its neighbours further down. Anyone collecting the sync-related
        /// values must look in both places, as well as at ManageSyncLoads above and SyncJournal
        /// later.
        /// </summary>
        public const string RetrieveSyncFailedRecords = "RetrieveSyncFailedRecords";
        public const string RepeatSyncFile = "RepeatSyncFile";
        public const string ManageCache = "ManageCache";
        public const string ManageStatusCache = "ManageStatusCache";

        /// <summary>
        /// Three nouns each receive Browse, Create, Update, Delete, Disable and Enable:
        /// ActivityType, Activity and ActivityGroup. Two Edit values for activity groups and three
        /// Manage values follow them. The prefixes overlap: StartsWith("DeleteActivity") is true
        /// for DeleteActivity, DeleteActivityType and DeleteActivityGroup.
        /// </summary>
        public const string BrowseActivityTypes = "BrowseActivityTypes";
        public const string CreateActivityType = "CreateActivityType";
        public const string UpdateActivityType = "UpdateActivityType";
        public const string DeleteActivityType = "DeleteActivityType";
        public const string DisableActivityType = "DisableActivityType";
        public const string EnableActivityType = "EnableActivityType";
        public const string BrowseActivities = "BrowseActivities";
        public const string CreateActivity = "CreateActivity";
        public const string UpdateActivity = "UpdateActivity";
        public const string DeleteActivity = "DeleteActivity";
        public const string DisableActivity = "DisableActivity";
        public const string EnableActivity = "EnableActivity";
        public const string BrowseActivityGroups = "BrowseActivityGroups";
        public const string CreateActivityGroup = "CreateActivityGroup";
        public const string UpdateActivityGroup = "UpdateActivityGroup";
        public const string DeleteActivityGroup = "DeleteActivityGroup";
        public const string DisableActivityGroup = "DisableActivityGroup";
        public const string EnableActivityGroup = "EnableActivityGroup";
        public const string EditActivityGroupActivities = "EditActivityGroupActivities";
        public const string EditActivityGroupActivityTypes = "EditActivityGroupActivityTypes";
        public const string ManageActivityTypes = "ManageActivityTypes";
        public const string ManageActivities = "ManageActivities";
        public const string ManageActivityGroups = "ManageActivityGroups";

        /// <summary>
        /// ExecuteTimedTask, ExecuteManualTask, InitiateTimedTask and InitiateManualTask form a
        /// two-by-two grid of verb and task kind. Composing from the parts works here: "Initiate" +
        /// "Timed" + "Task" gives "InitiateTimedTask".
        /// </summary>
        public const string ExecuteTimedTask = "ExecuteTimedTask";
        public const string ExecuteManualTask = "ExecuteManualTask";
        public const string ProcessReminders = "ProcessReminders";
        public const string InitiateTimedTask = "InitiateTimedTask";
        public const string InitiateManualTask = "InitiateManualTask";
        /// <summary>
        /// The TaskType and Reminder values are interleaved line by line. Each has Browse, Create,
        /// Update, Delete, Disable, Enable and Manage, and each Reminder value sits right after its
        /// TaskType counterpart. Declaration order has no effect on the strings.
        /// </summary>
        public const string BrowseTaskTypes = "BrowseTaskTypes";
        public const string BrowseReminders = "BrowseReminders";
        public const string CreateTaskType = "CreateTaskType";
        public const string CreateReminder = "CreateReminder";
        public const string UpdateTaskType = "UpdateTaskType";
        public const string UpdateReminder = "UpdateReminder";
        public const string DeleteTaskType = "DeleteTaskType";
        public const string DeleteReminder = "DeleteReminder";
        public const string DisableTaskType = "DisableTaskType";
        public const string DisableReminder = "DisableReminder";
        public const string EnableTaskType = "EnableTaskType";
        public const string EnableReminder = "EnableReminder";
        public const string ManageTaskTypes = "ManageTaskTypes";
        public const string ManageReminders = "ManageReminders";
        /// <summary>
        /// The SchedulerTask and ReminderSchedule values alternate but do not line up.
        /// SchedulerTask has Browse, Update, Delete, Disable, Enable and Manage, while
        /// ReminderSchedule has Browse, Create, Update, Delete, Disable and Enable. For example,
        /// the line after UpdateSchedulerTask is CreateReminderSchedule.
        /// </summary>
        public const string BrowseSchedulerTasks = "BrowseSchedulerTasks";
        public const string BrowseReminderSchedules = "BrowseReminderSchedules";
        public const string UpdateSchedulerTask = "UpdateSchedulerTask";
        public const string CreateReminderSchedule = "CreateReminderSchedule";
        public const string DeleteSchedulerTask = "DeleteSchedulerTask";
        public const string UpdateReminderSchedule = "UpdateReminderSchedule";
        public const string DisableSchedulerTask = "DisableSchedulerTask";
        public const string DeleteReminderSchedule = "DeleteReminderSchedule";
        public const string EnableSchedulerTask = "EnableSchedulerTask";
        public const string DisableReminderSchedule = "DisableReminderSchedule";
        public const string ManageSchedulerTasks = "ManageSchedulerTasks";
        public const string EnableReminderSchedule = "EnableReminderSchedule";
        /// <summary>
        /// The six ReminderScheduleException values append "Exception" to the ReminderSchedule
        /// verbs. "DeleteReminderScheduleException".StartsWith("DeleteReminderSchedule") is true,
        /// so only an exact comparison separates each pair.
        /// </summary>
        public const string BrowseReminderScheduleExceptions = "BrowseReminderScheduleExceptions";
        public const string CreateReminderScheduleException = "CreateReminderScheduleException";
        public const string UpdateReminderScheduleException = "UpdateReminderScheduleException";
        public const string DeleteReminderScheduleException = "DeleteReminderScheduleException";
        public const string DisableReminderScheduleException = "DisableReminderScheduleException";
        public const string EnableReminderScheduleException = "EnableReminderScheduleException";

        /// <summary>
        /// Transaction values are not all kept in this block. PrepareTransaction, ClearTransaction,
        /// ReverseTransaction, NotifyTransaction, GetTransactions and GetTransactionDetails are
        /// declared much further down.
        /// </summary>
        public const string PerformFX = "PerformFX";
        public const string InitiateTransaction = "InitiateTransaction";
        public const string CancelTransaction = "CancelTransaction";
        public const string PromoteTxnInfo = "PromoteTxnInfo";
        public const string ApproveTransaction = "ApproveTransaction";
        public const string ExpireTransaction = "ExpireTransaction";
        public const string RejectTransaction = "RejectTransaction";
        public const string ProcessTxnExecution = "ProcessTxnExecution";
        public const string RepeatTransaction = "RepeatTransaction";
        /// <summary>
        /// ResurrectTransaction, ResurrectBIP, ResurrectPayment and ValidatePaymentForResurrect are
        /// four distinct strings spread across the class. Any check for one of them matches none of
        /// the others.
        /// </summary>
        public const string ResurrectTransaction = "ResurrectTransaction";
        public const string GetTransactionSummary = "GetTransactionSummary";

        /// <summary>
        /// CreateSyncObjectLoad and UpdateSyncObjectLoad are a prefix of UpdateSyncObjectLoadStatus
        /// in the second case only: "UpdateSyncObjectLoadStatus".StartsWith("UpdateSyncObjectLoad")
        /// is true. Exact comparison is needed to tell an update from a status update.
        /// </summary>
        public const string CreateSyncObjectLoad = "CreateSyncObjectLoad";
        public const string UpdateSyncObjectLoad = "UpdateSyncObjectLoad";
        public const string UpdateSyncObjectLoadStatus = "UpdateSyncObjectLoadStatus";
        public const string GetOriginalSyncObjectLoads = "GetOriginalSyncObjectLoads";
        public const string GetLoadExecutionHistory = "GetLoadExecutionHistory";
        public const string GetSyncObjects = "GetSyncObjects";
        public const string SyncCIFFile = "SyncCIFFile";

        /// <summary>
        /// GetOrgsInOrgGroups, GetOrgsByIds, GetOrgsByOrgTypes, GetOrgByEmail and GetOrgByOrgId are
        /// separate lookup values. The field named GetOrgs does not belong with them by value,
        /// because it holds "GetPendingPayees".
        /// </summary>
        public const string GetCustExtRef = "GetCustExtRef";
        public const string GetOrgsInOrgGroups = "GetOrgsInOrgGroups";
        public const string GetAllPartyContactTypes = "GetAllPartyContactTypes";
        public const string GetUserByUsername = "GetUserByUsername";
        /// <summary>
        /// ActivateUser is one of several Activate values; others include ActivatePayer,
        /// ActivatePayee, ActivatePayeeOrg, ActivateOrg, ActivatePOS, ActivateTerminal,
        /// ActivateOperator, ActivatePOSOperator, ActivateClientMFA and ActivatePaymentType. None
        /// is a prefix of ActivateUser, so exact and prefix matches agree for this one.
        /// </summary>
        public const string ActivateUser = "ActivateUser";
        public const string ManageDeviceRegistrations = "ManageDeviceRegistrations";
        public const string GetVerifiedPartyContactStatuses = "GetVerifiedPartyContactStatuses";
        /// <summary>
        /// The prospect-org values are scattered: ConvertProspectOrg here, CreateProspectOrg and
        /// GetProspectOrgInfo in the block after next, and ResendOTPToProspectOrg in the auth-level
        /// block.
        /// </summary>
        public const string ConvertProspectOrg = "ConvertProspectOrg";

        /// <summary>
        /// The BankUser block has eight values: the usual Browse, Create, Update, Delete, Enable
        /// and Disable, plus EditBankUserRoles and ManageBankUsers. As in the other blocks, Browse
        /// and Manage use the plural noun.
        /// </summary>
        public const string BrowseBankUsers = "BrowseBankUsers";
        public const string CreateBankUser = "CreateBankUser";
        public const string UpdateBankUser = "UpdateBankUser";
        public const string DeleteBankUser = "DeleteBankUser";
        public const string EnableBankUser = "EnableBankUser";
        public const string EditBankUserRoles = "EditBankUserRoles";
        public const string DisableBankUser = "DisableBankUser";
        public const string ManageBankUsers = "ManageBankUsers";

        public const string GetCustomerDataDump = "GetCustomerDataDump";
        public const string GetUsersByOrgId = "GetUsersByOrgId";
        /// <summary>
        /// BrowseUsersByName, BrowsePersonaByName and BrowsePersonaForUserManagement are three
        /// unrelated strings. "BrowsePersonaForUserManagement" does not start with
        /// "BrowsePersonaByName".
        /// </summary>
        public const string BrowseUsersByName = "BrowseUsersByName";

        /// <summary>
        /// The OrgGroup block lacks its Manage value here: ManageOrgGroups is declared inside the
        /// following block. Grouping by blank lines has no meaning to the compiler.
        /// </summary>
        public const string BrowseOrgGroups = "BrowseOrgGroups";
        public const string GetOrgBasicInfo = "GetOrgBasicInfo";
        public const string CreateOrgGroup = "CreateOrgGroup";
        public const string UpdateOrgGroup = "UpdateOrgGroup";
        public const string DeleteOrgGroup = "DeleteOrgGroup";
        public const string DisableOrgGroup = "DisableOrgGroup";
        public const string EnableOrgGroup = "EnableOrgGroup";
        public const string BrowseOrgGroupOrgs = "BrowseOrgGroupOrgs";
        public const string EditOrgGroupOrgs = "EditOrgGroupOrgs";

        /// <summary>
        /// GetCIFInfo is a prefix of GetCIFInfoFromCore, so StartsWith("GetCIFInfo") matches both.
        /// UpdateCustomerOrg and UpdateCustomerFromCore share only "UpdateCustomer".
        /// </summary>
        public const string GetCIFInfo = "GetCIFInfo";
        public const string UpdateCustomerOrg = "UpdateCustomerOrg";
        /// <summary>
        /// ApplyCustomerOrgPermissionSet, ApplyPermissionSetToOrg and
        /// ApplyPermissionSetToOrgInternal are three distinct values. The last two share a prefix,
        /// so "ApplyPermissionSetToOrgInternal".StartsWith("ApplyPermissionSetToOrg") is true.
        /// </summary>
        public const string ApplyCustomerOrgPermissionSet = "ApplyCustomerOrgPermissionSet";
        public const string DisableCustomerOrg = "DisableCustomerOrg";
        public const string EnableCustomerOrg = "EnableCustomerOrg";
        /// <summary>
        /// CreateCustomerUser, CreateBankUser, CreateUser and CreateDraftUser are separate strings.
        /// Only CreateUser equals the suffix "CreateUser" exactly, though EndsWith("User") is true
        /// for all four.
        /// </summary>
        public const string CreateCustomerUser = "CreateCustomerUser";
        public const string DisableCustomerUser = "DisableCustomerUser";
        public const string UpdateCustomerUser = "UpdateCustomerUser";
        public const string GetCIFInfoFromCore = "GetCIFInfoFromCore";
        public const string UpdateCustomerFromCore = "UpdateCustomerFromCore";
        public const string ManageOrgGroups = "ManageOrgGroups";
        /// <summary>
        /// SearchActiveUsers, SearchUsers, SearchOrgs and SearchActiveOrgs form a two-by-two grid
        /// of subject and activity filter. Inserting "Active" after "Search" moves between the two
        /// columns.
        /// </summary>
        public const string SearchActiveUsers = "SearchActiveUsers";
        public const string SearchUsers = "SearchUsers";
        public const string SearchOrgs = "SearchOrgs";
        public const string SearchActiveOrgs = "SearchActiveOrgs";
        public const string GetUsersBasicInfo = "GetUsersBasicInfo";
        /// <summary>
        /// RegisterDevice and RegisterUserDevice are distinct values, and UnregisterUserDevice
        /// contains "registerUserDevice" with a lowercase r. So
        /// "UnregisterUserDevice".Contains("RegisterUserDevice") is false under ordinal comparison
        /// and true with StringComparison.OrdinalIgnoreCase.
        /// </summary>
        public const string RegisterDevice = "RegisterDevice";
        public const string RegisterUserDevice = "RegisterUserDevice";
        public const string GetOrgInfo = "GetOrgInfo";
        public const string GetUserDevices = "GetUserDevices";
        /// <summary>
        /// GetUserBasicInfo and GetUsersBasicInfo, a few lines up, differ by one "s". An ordinal
        /// comparison keeps them apart.
        /// </summary>
        public const string GetUserBasicInfo = "GetUserBasicInfo";
        public const string UpdateUserDevice = "UpdateUserDevice";
        /// <summary>
        /// Party lookups are spread over several lines: GetPartyAddresses, GetPartyContacts,
        /// GetPartyIdentifications and GetPartyRelationships here, plus GetAllPartyContactTypes,
        /// GetVerifiedPartyContactStatuses, GetValidPartyContacts and
        /// GetPartyContactByActivationCode elsewhere. StartsWith("GetParty") catches only the first
        /// group and GetPartyContactByActivationCode.
        /// </summary>
        public const string GetPartyAddresses = "GetPartyAddresses";
        public const string UnregisterUserDevice = "UnregisterUserDevice";
        public const string GetPartyContacts = "GetPartyContacts";
        public const string GetPartyIdentifications = "GetPartyIdentifications";
        public const string GetPartyRelationships = "GetPartyRelationships";
        public const string CreateProspectOrg = "CreateProspectOrg";
        public const string AssignNewUsername = "AssignNewUsername";
        public const string GetProspectOrgInfo = "GetProspectOrgInfo";
        public const string OpenDailyBankingSupport = "OpenDailyBankingSupport";
        public const string VerifyContact = "VerifyContact";

        /// <summary>
        /// EnrollPayer and EnrollOrg sit here, while EnrollPayee and EnrollAdminUser are declared
        /// later. CreateOrg and CreatePayer are distinct from CreatePayee and CreatePayeeInfo
        /// further down.
        /// </summary>
        public const string EnrollPayer = "EnrollPayer";
        public const string CreateOrg = "CreateOrg";
        public const string CreatePayer = "CreatePayer";
        public const string DetermineOrgExternalStatus = "DetermineOrgExternalStatus";
        public const string AutoRegisterPayers = "AutoRegisterPayers";
        /// <summary>
        /// Dedupe values appear in four places: DedupePayerOrg, DedupeDevice, DedupePOSPartnerOrg
        /// and DedupeAdminUser. Each is an exact string with no shared suffix.
        /// </summary>
        public const string DedupePayerOrg = "DedupePayerOrg";
        public const string EnrollOrg = "EnrollOrg";

        /// <summary>
        /// GetObjectPermissionProfile and GetUserPermissionProfile, near the end of the class, are
        /// different values that share the "PermissionProfile" ending.
        /// </summary>
        public const string GetObjectPermissionProfile = "GetObjectPermissionProfile";
        public const string ValidateFPAssignments = "ValidateFPAssignments";
        /// <summary>
        /// ValidateUserPermission and ValidateUserPermissions, declared much later, differ by a
        /// final "s". "ValidateUserPermissions".StartsWith("ValidateUserPermission") is true, so
        /// only exact equality separates them.
        /// </summary>
        public const string ValidateUserPermission = "ValidateUserPermission";
        public const string GetOrgTypePermissionSets = "GetOrgTypePermissionSets";
        public const string ApplyPermissionSetToOrg = "ApplyPermissionSetToOrg";
        /// <summary>
        /// ValidateAssignments is not a prefix of ValidateFPAssignments, but
        /// Contains("Assignments") is true for both.
        /// </summary>
        public const string ValidateAssignments = "ValidateAssignments";
        public const string SetObjectPermissions = "SetObjectPermissions";
        public const string RemoveObjectPermissions = "RemoveObjectPermissions";
        public const string ApplyPermissionSetToOrgInternal = "ApplyPermissionSetToOrgInternal";

        /// <summary>
        /// Several values contain "Login": SystemUserLogin, UserLogin, Login, FirstLogin,
        /// ResetLoginPWD, ProvisionLoginPWD, POSLogin, AdminLogin and others. Contains("Login")
        /// selects far more than the login values alone, which is why exact matches are needed.
        /// </summary>
        public const string SystemUserLogin = "SystemUserLogin";
        public const string UserLogin = "UserLogin";
        /// <summary>
        /// ResetLoginPWD is a prefix of ResetLoginPWDPublic. ResetAdminLoginPWD, declared later,
        /// places "Admin" in the middle and matches neither by prefix.
        /// </summary>
        public const string ResetLoginPWD = "ResetLoginPWD";
        public const string CreateSession = "CreateSession";
        public const string ResetLoginPWDPublic = "ResetLoginPWDPublic";
        public const string GetUserClaims = "GetUserClaims";
        public const string ValidateAuthTicket = "ValidateAuthTicket";
        public const string PurgeSessions = "PurgeSessions";
        public const string ExtendUserAuthMethodApplications = "ExtendUserAuthMethodApplications";
        /// <summary>
        /// GetAuthRequirements and AuthenticateUser each have a "ForReset" twin, and
        /// AuthenticateUser also has AuthenticateUserForMFAPush. In all three cases the base value
        /// is a prefix of the longer one.
        /// </summary>
        public const string GetAuthRequirements = "GetAuthRequirements";
        public const string AuthenticateUser = "AuthenticateUser";
        public const string RequestAuthentication = "RequestAuthentication";
        public const string GetAuthRequirementsForReset = "GetAuthRequirementsForReset";
        public const string AuthenticateUserForReset = "AuthenticateUserForReset";
        public const string Login = "Login";
        public const string FirstLogin = "FirstLogin";
        /// <summary>
        /// The Provision values here begin with "Provision", but AdminProvisionLoginPWD and
        /// ProvisionPOSAuthMethods appear later. StartsWith("Provision") misses the admin one
        /// because "Admin" comes first.
        /// </summary>
        public const string ProvisionLoginPWD = "ProvisionLoginPWD";
        public const string GetUserProvisioningMethods = "GetUserProvisioningMethods";
        public const string ProvisionPWD = "ProvisionPWD";
        public const string ProvisionPSQ = "ProvisionPSQ";
        /// <summary>
        /// ChangePWD, ChangePOSPWD and ChangeAdminPWD all end in "PWD", while ChangeOperatorPIN
        /// ends in "PIN". EndsWith("PWD") therefore selects the first three only.
        /// </summary>
        public const string ChangePWD = "ChangePWD";
        public const string ProvisionClientMFA = "ProvisionClientMFA";
        public const string ActivateClientMFA = "ActivateClientMFA";
        /// <summary>
        /// The Deprovision values spell "provision" with a lowercase p. So
        /// "DeprovisionPSQ".Contains("ProvisionPSQ") is false under ordinal comparison and true
        /// with StringComparison.OrdinalIgnoreCase. Choosing the comparison changes whether
        /// provisioning and deprovisioning values are told apart.
        /// </summary>
        public const string DeprovisionClientMFA = "DeprovisionClientMFA";
        public const string CheckAuthStatus = "CheckAuthStatus";
        public const string AuthenticateUserForMFAPush = "AuthenticateUserForMFAPush";
        public const string ProvisionServerMFA = "ProvisionServerMFA";
        public const string GetUserPSQ = "GetUserPSQ";
        public const string UpdatePSQ = "UpdatePSQ";
        public const string DeprovisionPSQ = "DeprovisionPSQ";
        public const string DeprovisionAllUserMethods = "DeprovisionAllUserMethods";
        public const string Logout = "Logout";

        /// <summary>
        /// The AuthLevel block follows the seven-value shape of the channel block.
        /// ResendOTPToProspectOrg sits here as well, and it starts with ResendOTP, which is
        /// declared further down, so StartsWith("ResendOTP") matches both.
        /// </summary>
        public const string BrowseAuthLevels = "BrowseAuthLevels";
        public const string CreateAuthLevel = "CreateAuthLevel";
        public const string DeleteAuthLevel = "DeleteAuthLevel";
        public const string EnableAuthLevel = "EnableAuthLevel";
        public const string DisableAuthLevel = "DisableAuthLevel";
        public const string UpdateAuthLevel = "UpdateAuthLevel";
        public const string ManageAuthLevels = "ManageAuthLevels";
        public const string ResendOTPToProspectOrg = "ResendOTPToProspectOrg";

        /// <summary>
        /// CheckLimit, GetLimitData, AccrueLimit, CancelLimitTicket and ReverseLimit are distinct
        /// from GetLimits, UpdateLimit and ForceResetLimits later on. "GetLimitData" does not start
        /// with "GetLimits".
        /// </summary>
        public const string CheckLimit = "CheckLimit";
        public const string GetLimitData = "GetLimitData";
        public const string AccrueLimit = "AccrueLimit";
        public const string CancelLimitTicket = "CancelLimitTicket";
        public const string ReverseLimit = "ReverseLimit";

        /// <summary>
        /// ViewAuditRecords and BrowseAuditRecords, declared later, are two separate values, as are
        /// GetAuditActivities and GetAuditCategories.
        /// </summary>
        public const string AuditAccessAuthentication = "AuditAccessAuthentication";
        public const string ViewAuditRecords = "ViewAuditRecords";

        public const string EscalateSRReaction = "EscalateSRReaction";
        public const string EscalateSRClosing = "EscalateSRClosing";

        public const string GetSRsByExtRefs = "GetSRsByExtRefs";

        /// <summary>
        /// Twelve of these sixteen values end in "Request". ClientInitiateSR, RequestCardEServices,
        /// CustomerServiceInquiry and CustomerServiceComplaint do not, and RefundRequest further
        /// down also ends in "Request". EndsWith("Request") therefore neither selects exactly this
        /// block nor covers all of it.
        /// </summary>
        public const string ClientInitiateSR = "ClientInitiateSR";
        public const string CheckBookRequest = "CheckBookRequest";
        public const string NewCCRequest = "NewCCRequest";
        public const string OfficialStatementRequest = "OfficialStatementRequest";
        public const string DCSupplementaryCardRequest = "DCSupplementaryCardRequest";
        public const string CCSupplementaryCardRequest = "CCSupplementaryCardRequest";
        public const string CCeStatementRequest = "CCeStatementRequest";
        public const string ChangeCCMinDueRequest = "ChangeCCMinDueRequest";
        public const string IncreaseCCLimitRequest = "IncreaseCCLimitRequest";
        public const string RequestCardEServices = "RequestCardEServices";
        public const string NewDCRequest = "NewDCRequest";
        public const string NewPCRequest = "NewPCRequest";
        public const string NewLoanRequest = "NewLoanRequest";
        public const string CustomerServiceInquiry = "CustomerServiceInquiry";
        public const string CustomerServiceComplaint = "CustomerServiceComplaint";
        public const string OverLimitTransferRequest = "OverLimitTransferRequest";

        /// <summary>
        /// Every value in this block except RegisterSR starts with "Client". ClientBrowseSR is a
        /// prefix of ClientBrowseSRTypes, ClientBrowseSRWorkflow and ClientBrowseSRHistory, so an
        /// exact match is needed to pick the plain browse value.
        /// </summary>
        public const string RegisterSR = "RegisterSR";
        public const string ClientBrowseSR = "ClientBrowseSR";
        public const string ClientCancelSR = "ClientCancelSR";
        public const string ClientInteractOnSR = "ClientInteractOnSR";
        public const string ClientBrowseSRTypes = "ClientBrowseSRTypes";
        public const string ClientBrowseSRWorkflow = "ClientBrowseSRWorkflow";
        public const string ClientBrowseSRHistory = "ClientBrowseSRHistory";

        /// <summary>
        /// Most Op values come in My/Others pairs, such as OpEditMySR and OpEditOthersSR. Cancel
        /// has three forms: OpCancelMySR, OpCancelOthersSR and OpCancelOpenSR. Grab has only the
        /// Open form, and Release has only My and Others.
        /// </summary>
        public const string OpBrowseOpenSR = "OpBrowseOpenSR";
        public const string OpBrowseMySR = "OpBrowseMySR";
        public const string OpBrowseOthersSR = "OpBrowseOthersSR";
        public const string OpGrabOpenSR = "OpGrabOpenSR";
        public const string OpReleaseMySR = "OpReleaseMySR";
        public const string OpReleaseOthersSR = "OpReleaseOthersSR";
        public const string OpEditMySR = "OpEditMySR";
        public const string OpEditOthersSR = "OpEditOthersSR";
        public const string OpCancelMySR = "OpCancelMySR";
        public const string OpCancelOthersSR = "OpCancelOthersSR";
        public const string OpCancelOpenSR = "OpCancelOpenSR";
        public const string OpSendMySRForProcessing = "OpSendMySRForProcessing";
        public const string OpSendOthersSRForProcessing = "OpSendOthersSRForProcessing";
        public const string OpMarkMySRCompleted = "OpMarkMySRCompleted";
        public const string OpMarkOthersSRCompleted = "OpMarkOthersSRCompleted";
        public const string OpMarkMySRRejected = "OpMarkMySRRejected";
        public const string OpMarkOthersSRRejected = "OpMarkOthersSRRejected";
        public const string OpMarkMySRNotDone = "OpMarkMySRNotDone";
        public const string OpMarkOthersSRNotDone = "OpMarkOthersSRNotDone";
        public const string OpRecordCommentsMySR = "OpRecordCommentsMySR";
        public const string OpRecordCommentsOthersSR = "OpRecordCommentsOthersSR";
        public const string OpCommentsToReqMySR = "OpCommentsToReqMySR";
        public const string OpCommentsToReqOthersSR = "OpCommentsToReqOthersSR";
        public const string OpBrowseMySRHistory = "OpBrowseMySRHistory";
        public const string OpBrowseOthersSRHistory = "OpBrowseOthersSRHistory";
        /// <summary>
        /// OpSearchClosedSR and OpSearchAllSR are separate values. OpReopenSR has no My/Others
        /// split.
        /// </summary>
        public const string OpSearchClosedSR = "OpSearchClosedSR";
        public const string OpSearchAllSR = "OpSearchAllSR";
        public const string OpReopenSR = "OpReopenSR";
        /// <summary>
        /// "ManageOpSRHistory".StartsWith("ManageOpSR") is true, so these two can be separated only
        /// by exact comparison. The same holds for ManageFulSR and ManageFulSRHistory.
        /// </summary>
        public const string ManageOpSR = "ManageOpSR";
        public const string ManageOpSRHistory = "ManageOpSRHistory";

        /// <summary>
        /// Ful values do not follow from Op values by swapping the prefix. Op uses Grab, Completed
        /// and NotDone where Ful uses Process, Processed, Failed and Cancelled. Op writes
        /// "CommentsToReq" while Ful writes "CommentToReq", so "OpCommentsToReqMySR" with "Op"
        /// replaced by "Ful" gives a string that matches no constant here.
        /// </summary>
        public const string FulBrowseOpenSR = "FulBrowseOpenSR";
        public const string FulBrowseMySR = "FulBrowseMySR";
        public const string FulBrowseOthersSR = "FulBrowseOthersSR";
        public const string FulProcessOpenSR = "FulProcessOpenSR";
        public const string FulReleaseMySR = "FulReleaseMySR";
        public const string FulReleaseOthersSR = "FulReleaseOthersSR";
        public const string FulEditMySR = "FulEditMySR";
        public const string FulEditOthersSR = "FulEditOthersSR";
        public const string FulMarkMySRProcessed = "FulMarkMySRProcessed";
        public const string FulMarkOthersSRProcessed = "FulMarkOthersSRProcessed";
        public const string FulMarkMySRRejected = "FulMarkMySRRejected";
        public const string FulMarkOthersSRRejected = "FulMarkOthersSRRejected";
        public const string FulMarkMySRFailed = "FulMarkMySRFailed";
        public const string FulMarkOthersSRFailed = "FulMarkOthersSRFailed";
        public const string FulMarkMySRCancelled = "FulMarkMySRCancelled";
        public const string FulMarkOtherSRCancelled = "FulMarkOtherSRCancelled";
        public const string FulRecordCommentsMySR = "FulRecordCommentsMySR";
        public const string FulRecordCommentsOthersSR = "FulRecordCommentsOthersSR";
        public const string FulCommentToReqMySR = "FulCommentToReqMySR";
        public const string FulCommentToReqOthersSR = "FulCommentToReqOthersSR";
        public const string FulBrowseMySRHistory = "FulBrowseMySRHistory";
        public const string FulBrowseOthersSRHistory = "FulBrowseOthersSRHistory";
        public const string FulSearchClosedSR = "FulSearchClosedSR";
        public const string ManageFulSR = "ManageFulSR";
        public const string ManageFulSRHistory = "ManageFulSRHistory";

        /// <summary>
        /// The SysEvent and notification values run from receiving an event to sending.
        /// GetSysEventNotifications here and GetNotificationSysEvents further down reverse the word
        /// order and are distinct strings.
        /// </summary>
        public const string ReceiveSysEvent = "ReceiveSysEvent";
        public const string GetSysEventSubscriptionInfo = "GetSysEventSubscriptionInfo";
        public const string ValidateSysEventData = "ValidateSysEventData";
        public const string GetSysEventNotifications = "GetSysEventNotifications";
        public const string PrepareNotifications = "PrepareNotifications";
        public const string ProcessNotifications = "ProcessNotifications";
        public const string ProcessPendingNotification = "ProcessPendingNotification";
        public const string CancelNotification = "CancelNotification";
        public const string GetPendingNotifications = "GetPendingNotifications";
        /// <summary>
        /// The five Browse notification values share no prefix beyond "Browse". For example,
        /// "BrowseSentNotifications".StartsWith("BrowseNotifications") is false, so each must be
        /// matched exactly.
        /// </summary>
        public const string BrowseNotifications = "BrowseNotifications";
        public const string BrowsePendingScheduleNotifications = "BrowsePendingScheduleNotifications";
        public const string BrowsePendingRetryNotifications = "BrowsePendingRetryNotifications";
        public const string BrowseSentNotifications = "BrowseSentNotifications";
        public const string BrowseNotSentNotifications = "BrowseNotSentNotifications";
        public const string ManageNotifications = "ManageNotifications";

        /// <summary>
        /// The message values are completed by GetUnreadMessagesCount further down. GetMessages is
        /// a prefix of neither GetMessageById nor GetUnreadMessagesCount.
        /// </summary>
        public const string CreateMessage = "CreateMessage";
        public const string GetMessageById = "GetMessageById";
        public const string GetMessages = "GetMessages";
        public const string UpdateMessage = "UpdateMessage";
        public const string ManageMessages = "ManageMessages";

        /// <summary>
        /// ManageSessionLogs and GetLogSessions use opposite word order. The other log values,
        /// GetLogRequests, GetLogTraces, FindLogs and FetchTraces, are declared separately.
        /// </summary>
        public const string ManageSessionLogs = "ManageSessionLogs";
        public const string GetLogSessions = "GetLogSessions";

        /// <summary>
        /// UpdatePayeeExternalStatus and UpdatePayerExternalStatus differ by a single letter, as do
        /// many Payee/Payer pairs in this class. Ordinal comparison distinguishes them, but a typo
        /// in either direction silently selects the other activity.
        /// </summary>
        public const string GetBillSetupByPaymentType = "GetBillSetupByPaymentType";
        public const string UpdatePayeeExternalStatus = "UpdatePayeeExternalStatus";
        public const string UpdatePayerExternalStatus = "UpdatePayerExternalStatus";
        public const string CreateBills = "CreateBills";
        public const string GetTemplateByPaymentType = "GetTemplateByPaymentType";
        public const string GetPayerByMobileNumber = "GetPayerByMobileNumber";

        /// <summary>
        /// UploadBillsFile, PreviewBillsFile and CommitBillsFile are three separate values, and
        /// DownloadPreviewedFile, declared later, is a fourth. None of them is a prefix of another.
        /// </summary>
        public const string UploadBillsFile = "UploadBillsFile";
        public const string PreviewBillsFile = "PreviewBillsFile";
        public const string CommitBillsFile = "CommitBillsFile";

        /// <summary>
        /// The PayeeMedia and PaymentTypeMedia values each come in a Create, Update, Get and Delete
        /// quartet, and PaymentServiceTypeMedia repeats the shape below. EndsWith("Media") also
        /// catches CreateMedia, UpdateMedia, DeleteMedia, UploadBillCoreMedia and
        /// UploadPersonaMedia.
        /// </summary>
        public const string CreatePayeeMedia = "CreatePayeeMedia";
        public const string UpdatePayeeMedia = "UpdatePayeeMedia";
        public const string GetPayeeMedia = "GetPayeeMedia";
        public const string DeletePayeeMedia = "DeletePayeeMedia";
        public const string CreatePaymentTypeMedia = "CreatePaymentTypeMedia";
        public const string UpdatePaymentTypeMedia = "UpdatePaymentTypeMedia";
        public const string GetPaymentTypeMedia = "GetPaymentTypeMedia";
        public const string DeletePaymentTypeMedia = "DeletePaymentTypeMedia";

        public const string CreateMedia = "CreateMedia";
        public const string UpdateMedia = "UpdateMedia";
        public const string DeleteMedia = "DeleteMedia";

        /// <summary>
        /// GetAllBillingCycles, GetBillingCycles, GetBillingCycleById and LookupBillingCycles are
        /// four distinct values. "GetBillingCycleById" does not start with "GetBillingCycles".
        /// </summary>
        public const string CreateBillingCycle = "CreateBillingCycle";
        public const string UpdateBillingCycle = "UpdateBillingCycle";
        public const string GetAllBillingCycles = "GetAllBillingCycles";
        public const string GetBillingCycles = "GetBillingCycles";
        public const string GetBillingCycleById = "GetBillingCycleById";
        public const string DeleteBillingCycle = "DeleteBillingCycle";

        public const string CreateAmountBreakdownType = "CreateAmountBreakdownType";
        public const string UpdateAmountBreakdownType = "UpdateAmountBreakdownType";
        public const string GetAmountBreakdownType = "GetAmountBreakdownType";
        public const string DeleteAmountBreakdownType = "DeleteAmountBreakdownType";

        /// <summary>
        /// Billing types have both ChangeBillingTypeStatus and the usual Create, Update, Get and
        /// Delete values. Media types, subscription packages and payment service types repeat this
        /// ChangeXStatus pattern.
        /// </summary>
        public const string CreateBillingType = "CreateBillingType";
        public const string UpdateBillingType = "UpdateBillingType";
        public const string ChangeBillingTypeStatus = "ChangeBillingTypeStatus";
        public const string GetBillingType = "GetBillingType";
        public const string DeleteBillingType = "DeleteBillingType";

        /// <summary>
        /// Payer status is spread across several values: ChangePayerStatus, EnablePayer,
        /// DisablePayer, ActivatePayer, DeactivatePayer, ArchivePayer, and the ByAdmin and ByUser
        /// variants. Each is a separate string.
        /// </summary>
        public const string UpdatePayer = "UpdatePayer";
        public const string GetPayerByExternalRefrerence = "GetPayerByExternalRefrerence";
        public const string GetPayers = "GetPayers";
        public const string ChangePayerStatus = "ChangePayerStatus";
        public const string DeletePayer = "DeletePayer";
        public const string EnablePayer = "EnablePayer";

        /// <summary>
        /// The payee block has both ChangePayeeStatus and separate DisablePayee and EnablePayee
        /// values. These are three independent strings, not aliases.
        /// </summary>
        public const string CreatePayee = "CreatePayee";
        public const string UpdatePayee = "UpdatePayee";
        public const string GetPayeeByExternalRefrerence = "GetPayeeByExternalRefrerence";
        public const string GetPayees = "GetPayees";
        public const string ChangePayeeStatus = "ChangePayeeStatus";
        public const string DeletePayee = "DeletePayee";
        public const string DisablePayee = "DisablePayee";
        public const string EnablePayee = "EnablePayee";

        /// <summary>
        /// ValidateBills is a prefix of ValidateBillsForCreation, ValidateBillsForEditing and
        /// ValidateBillsForStatusTransition near the end of the class, so
        /// StartsWith("ValidateBills") matches all four.
        /// </summary>
        public const string ValidateBills = "ValidateBills";
        public const string ValidatePayment = "ValidatePayment";
        public const string ReleasePayment = "ReleasePayment";
        public const string VoidPayment = "VoidPayment";
        public const string RevivePayment = "RevivePayment";

        public const string CreatePaymentServiceTypeMedia = "CreatePaymentServiceTypeMedia";
        public const string UpdatePaymentServiceTypeMedia = "UpdatePaymentServiceTypeMedia";
        public const string GetPaymentServiceTypeMedia = "GetPaymentServiceTypeMedia";
        public const string DeletePaymentServiceTypeMedia = "DeletePaymentServiceTypeMedia";

        /// <summary>
        /// GetMediaTypeById and GetMediaById near the top differ only by "Type". Neither value is a
        /// prefix of the other.
        /// </summary>
        public const string CreateMediaType = "CreateMediaType";
        public const string UpdateMediaType = "UpdateMediaType";
        public const string ChangeMediaTypeStatus = "ChangeMediaTypeStatus";
        public const string GetMediaTypeById = "GetMediaTypeById";
        public const string DeleteMediaType = "DeleteMediaType";

        public const string CreateSubscriptionPackage = "CreateSubscriptionPackage";
        public const string UpdateSubscriptionPackage = "UpdateSubscriptionPackage";
        public const string ChangeSubscriptionPackageStatus = "ChangeSubscriptionPackageStatus";
        public const string GetSubscriptionPackages = "GetSubscriptionPackages";
        public const string GetSubscriptionPackageById = "GetSubscriptionPackageById";
        public const string DeleteSubscriptionPackage = "DeleteSubscriptionPackage";

        /// <summary>
        /// The payee subscription package values insert "Payee" after the verb.
        /// "CreatePayeeSubscriptionPackage".EndsWith("SubscriptionPackage") and
        /// "CreateSubscriptionPackage".EndsWith("SubscriptionPackage") are both true, while a
        /// prefix test keeps them apart.
        /// </summary>
        public const string CreatePayeeSubscriptionPackage = "CreatePayeeSubscriptionPackage";
        public const string UpdatePayeeSubscriptionPackage = "UpdatePayeeSubscriptionPackage";
        public const string ChangePayeeSubscriptionPackageStatus = "ChangePayeeSubscriptionPackageStatus";
        public const string GetPayeeSubscriptionPackages = "GetPayeeSubscriptionPackages";
        public const string GetPayeeSubscriptionPackageById = "GetPayeeSubscriptionPackageById";
        public const string DeletePayeeSubscriptionPackage = "DeletePayeeSubscriptionPackage";

        public const string CreatePaymentServiceType = "CreatePaymentServiceType";
        public const string UpdatePaymentServiceType = "UpdatePaymentServiceType";
        public const string ChangePaymentServiceTypeStatus = "ChangePaymentServiceTypeStatus";
        public const string GetPaymentServiceTypes = "GetPaymentServiceTypes";

        public const string DeletePaymentServiceType = "DeletePaymentServiceType";

        /// <summary>
        /// Payment verbs are spread through the class: Initiate, Commit and Cancel here; Validate,
        /// Release, Void and Revive above; Notify, Refund, Resurrect, Reverse and Abort later. Each
        /// Payment value is its own string.
        /// </summary>
        public const string InitiatePayment = "InitiatePayment";
        public const string CommitPayment = "CommitPayment";
        public const string CancelPayment = "CancelPayment";

        public const string UpdatePayerMobileNumber = "UpdatePayerMobileNumber";
        public const string GetByRefBill = "GetByRefBill";
        public const string GetCatalogBill = "GetCatalogBill";
        public const string GetCatalogBillById = "GetCatalogBillById";
        public const string AssociatePayer = "AssociatePayer";

        public const string EnrollPayee = "EnrollPayee";
        public const string VerifyEmail = "VerifyEmail";
        /// <summary>
        /// The value carries the suffix "ForSlave", which the field name lacks. A caller passing
        /// the literal "GetValidPartyContacts" matches no constant in this class, while using the
        /// field gives "GetValidPartyContactsForSlave".
        /// </summary>
        public const string GetValidPartyContacts = "GetValidPartyContactsForSlave";
        public const string VerifyRegistrationEmail = "VerifyRegistrationEmail";

        /// <summary>
        /// GetPayerBills and GetPayeeBills, and the two Aggregates values, differ by the single
        /// Payer/Payee letter.
        /// </summary>
        public const string GetPayerBills = "GetPayerBills";
        public const string GetPayeeBills = "GetPayeeBills";
        public const string GetPayerBillAggregates = "GetPayerBillAggregates";
        public const string GetPayeeBillAggregates = "GetPayeeBillAggregates";

        public const string UploadBillCoreMedia = "UploadBillCoreMedia";

        public const string SwitchActiveOrg = "SwitchActiveOrg";
        public const string UpdateSession = "UpdateSession";

        public const string GetPayeeBatches = "GetPayeeBatches";
        public const string GetPaymentTypeBatches = "GetPaymentTypeBatches";

        /// <summary>
        /// The six Lookup values share only the "Lookup" prefix. LookupOrgs, declared later,
        /// completes the set for StartsWith("Lookup").
        /// </summary>
        public const string LookupPayees = "LookupPayees";
        public const string LookupPaymentServiceTypes = "LookupPaymentServiceTypes";
        public const string LookupPaymentTypes = "LookupPaymentTypes";
        public const string LookupBillingCycles = "LookupBillingCycles";
        public const string LookupBillBatches = "LookupBillBatches";
        public const string LookupExtraInfoFields = "LookupExtraInfoFields";

        /// <summary>
        /// ReleaseBill, CancelBill and DeleteBill hold "ReleaseBills", "CancelBills" and
        /// "DeleteBills", the same strings as ReleaseBills, CancelBills and DeleteBills declared
        /// later. Each pair names one activity. Two fields of such a pair cannot both be case
        /// labels in one switch, because the compiler rejects duplicate case values, and adding
        /// both to one Dictionary&lt;string, T&gt; throws on the second Add.
        /// </summary>
        public const string ReleaseBill = "ReleaseBills";
        public const string CancelBill = "CancelBills";
        public const string DeleteBill = "DeleteBills";
        /// <summary>
        /// Unlike the three values above, EditBill and EditBills hold different strings, "EditBill"
        /// and "EditBills", so they identify two activities.
        /// </summary>
        public const string EditBill = "EditBill";
        public const string EditBills = "EditBills";

        public const string DeleteBatches = "DeleteBatches";
        public const string GenerateByRef = "GenerateByRef";

        /// <summary>
        /// FreezeBills and UnfreezeBills differ in case inside the word:
        /// "UnfreezeBills".Contains("FreezeBills") is false ordinally and true with
        /// StringComparison.OrdinalIgnoreCase.
        /// </summary>
        public const string GetPayeeDraftBills = "GetPayeeDraftBills";
        public const string GetPayeeSentBills = "GetPayeeSentBills";
        public const string GetPayeeDroppedBills = "GetPayeeDroppedBills";
        public const string GetPayeeUnpaidBills = "GetPayeeUnpaidBills";
        public const string GetPayeePaidBills = "GetPayeePaidBills";
        public const string FreezeBills = "FreezeBills";
        public const string UnfreezeBills = "UnfreezeBills";

        public const string IdentifyActors = "IdentifyActors";
        public const string RecordExternalPayment = "RecordExternalPayment";
        public const string RecordExternalRefund = "RecordExternalRefund";

        /// <summary>
        /// POSLogin, POSFirstLogin and FirstPOSFirstLogin are three values.
        /// "FirstPOSFirstLogin".EndsWith("POSFirstLogin") is true, so a suffix test cannot tell the
        /// last two apart.
        /// </summary>
        public const string POSLogin = "POSLogin";
        public const string POSFirstLogin = "POSFirstLogin";
        public const string FirstPOSFirstLogin = "FirstPOSFirstLogin";
        public const string ChangePOSPWD = "ChangePOSPWD";

        /// <summary>
        /// PrepareBIP, PrepareCIP, ExecuteBIP and ExecuteCIP form a two-by-two grid, so "Execute" +
        /// "CIP" yields ExecuteCIP. The other BIP values, ResurrectBIP, ReverseBIP, ForceCommitBIP,
        /// RefundBIP and LogExternalPaymentsBIP, sit elsewhere.
        /// </summary>
        public const string PrepareBIP = "PrepareBIP";
        public const string PrepareCIP = "PrepareCIP";

        public const string ExecuteBIP = "ExecuteBIP";
        public const string ExecuteCIP = "ExecuteCIP";

        /// <summary>
        /// GetPaymentAmounts holds "GetPayerFees", the same string as GetPayerFees near the end of
        /// the class. Both fields therefore name one activity, and the duplicate-case and
        /// duplicate-key limits noted for ReleaseBill apply here too.
        /// </summary>
        public const string GetPaymentAmounts = "GetPayerFees";
        public const string GetPaymentSources = "GetPaymentSources";

        public const string PrepareTransaction = "PrepareTransaction";

        public const string ExpireBills = "ExpireBills";

        /// <summary>
        /// The save variants append suffixes in a fixed order: SavePaymentType,
        /// SavePaymentTypeByAdmin, SavePaymentTypeInDM and SavePaymentTypeByAdminInDM.
        /// "SavePaymentType" + "InDM" + "ByAdmin" matches none of them.
        /// </summary>
        public const string SavePaymentType = "SavePaymentType";
        public const string GetPaymentTypes = "GetPaymentTypes";

        public const string SavePaymentSource = "SavePaymentSource";
        public const string DeletePaymentSource = "DeletePaymentSource";
        public const string UpdateCardNickname = "UpdateCardNickname";

        public const string NotifyPayment = "NotifyPayment";

        public const string GetPaymentTypeDetails = "GetPaymentTypeDetails";
        public const string GetAmountBreakdownCategories = "GetAmountBreakdownCategories";

        /// <summary>
        /// The payment type status values here include EnablePaymentTypeByAdmin, while its Delete,
        /// Archive and Disable ByAdmin siblings are declared further down. The admin variants
        /// cannot be found by reading one block.
        /// </summary>
        public const string DeletePaymentType = "DeletePaymentType";
        public const string ArchivePaymentType = "ArchivePaymentType";
        public const string DisablePaymentType = "DisablePaymentType";
        public const string EnablePaymentType = "EnablePaymentType";
        public const string EnablePaymentTypeByAdmin = "EnablePaymentTypeByAdmin";
        public const string ActivatePaymentType = "ActivatePaymentType";

        /// <summary>
        /// VerifyMobile's admin counterpart is VerifyMobileForAdmin, which uses "ForAdmin" rather
        /// than the "ByAdmin" suffix found on most admin values. Appending "ByAdmin" produces no
        /// match.
        /// </summary>
        public const string VerifyMobile = "VerifyMobile";

        public const string GetPaymentDetails = "GetPaymentDetails";
        public const string GetReceiptDetails = "GetReceiptDetails";

        public const string UnlockBill = "UnlockBill";
        public const string GetOrgsByIds = "GetOrgsByIds";
        /// <summary>
        /// The fee values include GetFeesByTicket, MatchFees, GetFees, GetFeesRefundTransaction and
        /// GetPayerFees. GetFees is a prefix of GetFeesByTicket and GetFeesRefundTransaction.
        /// </summary>
        public const string GetFeesByTicket = "GetFeesByTicket";
        public const string MatchFees = "MatchFees";
        public const string GetFees = "GetFees";
        public const string SendVerificationEmail = "SendVerificationEmail";

        public const string ResendOTP = "ResendOTP";

        public const string DisableAutoRegisteredOrg = "DisableAutoRegisteredOrg";

        public const string SavePaymentTypeByAdmin = "SavePaymentTypeByAdmin";
        public const string CommitPaymentType = "CommitPaymentType";
        public const string GetPaymentTypesByAdmin = "GetPaymentTypesByAdmin";
        public const string GetPaymentTypeDetailsByAdmin = "GetPaymentTypeDetailsByAdmin";

        public const string DeletePaymentTypeByAdmin = "DeletePaymentTypeByAdmin";
        public const string ArchivePaymentTypeByAdmin = "ArchivePaymentTypeByAdmin";
        public const string DisablePaymentTypeByAdmin = "DisablePaymentTypeByAdmin";
        public const string RejectPaymentTypeSubmission = "RejectPaymentTypeSubmission";

        public const string UpdatePaymentTypeAcquirerStatus = "UpdatePaymentTypeAcquirerStatus";

        /// <summary>
        /// The BD instance values are split over several blocks: these four, SkipBDInstances and
        /// GetManualBDInstanceSequence, CancelNextInLineBDInstance and
        /// ReverseBDInstanceCancellation, and ReverseBDInstanceSkips.
        /// </summary>
        public const string CheckBDInstances = "CheckBDInstances";
        public const string GenerateBusinessDays = "GenerateBusinessDays";
        public const string GenerateBusinessDayInstance = "GenerateBusinessDayInstance";
        public const string GetNextInLineBDInstance = "GetNextInLineBDInstance";

        /// <summary>
        /// The admin account values put "Admin" in different positions, as in EnrollAdminUser,
        /// AdminLogin, AdminProvisionLoginPWD, AdminFirstLogin and ChangeAdminPWD. No single prefix
        /// or suffix test selects them.
        /// </summary>
        public const string EnrollAdminUser = "EnrollAdminUser";

        public const string AdminLogin = "AdminLogin";

        public const string AdminProvisionLoginPWD = "AdminProvisionLoginPWD";

        public const string AdminFirstLogin = "AdminFirstLogin";

        public const string ChangeAdminPWD = "ChangeAdminPWD";

        public const string GetActiveSessions = "GetActiveSessions";

        public const string SkipBDInstances = "SkipBDInstances";
        public const string GetNextCutOff = "GetNextCutOff";
        public const string GetManualBDInstanceSequence = "GetManualBDInstanceSequence";

        public const string DeleteSessions = "DeleteSessions";

        public const string DeleteAllSessions = "DeleteAllSessions";

        public const string DeleteUserSessions = "DeleteUserSessions";

        public const string AuthenticatePOSOperator = "AuthenticatePOSOperator";

        public const string GetLogRequests = "GetLogRequests";

        public const string GetLogTraces = "GetLogTraces";

        /// <summary>
        /// "GetTransactionSummary" has an uppercase S after "GetTransaction", while
        /// "GetTransactions" has a lowercase s. So
        /// "GetTransactionSummary".StartsWith("GetTransactions") is false ordinally and true with
        /// StringComparison.OrdinalIgnoreCase.
        /// </summary>
        public const string GetTransactions = "GetTransactions";
        public const string GetTransactionDetails = "GetTransactionDetails";

        public const string GetSessionInfo = "GetSessionInfo";
        public const string GetPaymentServiceTypeTagChain = "GetPaymentServiceTypeTagChain";
        public const string GetBillActors = "GetBillActors";
        /// <summary>
        /// ValidatePOS is a prefix of ValidatePOSForActivation, ValidatePOSDefaultUser and
        /// ValidatePOSMerchantInvitations, so StartsWith("ValidatePOS") returns true for all four.
        /// </summary>
        public const string ValidatePOS = "ValidatePOS";
        public const string ValidatePOSForActivation = "ValidatePOSForActivation";
        public const string ActivatePOS = "ActivatePOS";
        /// <summary>
        /// GetActiveStoreOperators and GetDraftStoreOperators differ by their status word. The
        /// GetBasicOperators values near the end form a separate family, where
        /// GetBasicOperatorsByDevice is a prefix of GetBasicOperatorsByDeviceFirstLogin.
        /// </summary>
        public const string GetActiveStoreOperators = "GetActiveStoreOperators";
        public const string GetDraftStoreOperators = "GetDraftStoreOperators";
        public const string ProvisionPOSAuthMethods = "ProvisionPOSAuthMethods";

        public const string DiscardSavedPaymentType = "DiscardSavedPaymentType";

        public const string ActivatePOSOperator = "ActivatePOSOperator";
        public const string ChangeOperatorPIN = "ChangeOperatorPIN";

        public const string ReprintReceipt = "ReprintReceipt";

        public const string GetStoreTransactions = "GetStoreTransactions";

        public const string SyncJournal = "SyncJournal";

        public const string LogJournalRecords = "LogJournalRecords";
        public const string LogLostJournalRecords = "LogLostJournalRecords";

        public const string CancelNextInLineBDInstance = "CancelNextInLineBDInstance";
        public const string ReverseBDInstanceCancellation = "ReverseBDInstanceCancellation";

        /// <summary>
        /// The cut-off values spell "CutOff" with a capital O, but ViewCutoffReports and
        /// GetCutoffFiles use a lowercase o. Contains("CutOff") under ordinal comparison misses
        /// those two, while OrdinalIgnoreCase finds them.
        /// </summary>
        public const string GetGeographies = "GetGeographies";
        public const string GetCutOffTimes = "GetCutOffTimes";
        public const string GetCutOffsByIds = "GetCutOffsByIds";

        public const string EnableAutoCutOff = "EnableAutoCutOff";
        public const string DisableAutoCutOff = "DisableAutoCutOff";

        public const string GetHistoricalCutOffs = "GetHistoricalCutOffs";

        public const string GetScheduledCutOffs = "GetScheduledCutOffs";
        public const string GetCurrentCutOffs = "GetCurrentCutOffs";
        public const string FindPaymentTypes = "FindPaymentTypes";

        public const string FindLogs = "FindLogs";

        public const string GetPayeeIdByExternalReference = "GetPayeeIdByExternalReference";

        public const string BrowseSRWorkflow = "BrowseSRWorkflow";

        public const string ActivatePayeeOrg = "ActivatePayeeOrg";
        public const string ActivatePayee = "ActivatePayee";

        public const string GetAuditActivities = "GetAuditActivities";
        public const string GetSysEventsByActivityTags = "GetSysEventsByActivityTags";
        public const string BrowseAuditRecords = "BrowseAuditRecords";

        /// <summary>
        /// The merchant hierarchy has three levels, MerchantGroup, Merchant and Store, each with
        /// Create, Disable, Enable, Delete and Edit values.
        /// "DisableMerchantGroup".StartsWith("DisableMerchant") is true, so prefix tests merge the
        /// group and merchant levels.
        /// </summary>
        public const string CreateMerchantGroup = "CreateMerchantGroup";
        public const string CreateMerchant = "CreateMerchant";
        public const string CreateStore = "CreateStore";

        public const string DisablePayer = "DisablePayer";

        public const string DetermineOperatorValidity = "DetermineOperatorValidity";

        public const string GetPOSMerchants = "GetPOSMerchants";
        public const string GetPOSMerchantDetails = "GetPOSMerchantDetails";

        public const string GetByRefBillPayerMobileNumber = "GetByRefBillPayerMobileNumber";

        public const string GetPaymentTypeDetailsByLanguageCode = "GetPaymentTypeDetailsByLanguageCode";

        public const string GetBillCanBePaidFlag = "GetBillCanBePaidFlag";

        public const string ExpirePaymentTransactions = "ExpirePaymentTransactions";

        public const string GetAllServiceRequests = "GetAllServiceRequests";

        public const string GetActivityListStatuses = "GetActivityListStatuses";

        public const string OpGetServiceRequestHistory = "OpGetServiceRequestHistory";

        public const string FulGetServiceRequestHistory = "FulGetServiceRequestHistory";

        public const string GetSRFulfillmentOrgs = "GetSRFulfillmentOrgs";

        public const string GetOrgsByOrgTypes = "GetOrgsByOrgTypes";

        public const string GetPartyContactByActivationCode = "GetPartyContactByActivationCode";

        public const string ManageSessionRequests = "ManageSessionRequests";

        public const string GetOrgByEmail = "GetOrgByEmail";

        /// <summary>
        /// Terminals and operators use Create, Edit, Delete, Deactivate and Activate, where the
        /// merchant levels use Disable and Enable. "DisableTerminal" is not among the values.
        /// </summary>
        public const string CreateTerminal = "CreateTerminal";
        public const string CreateOperator = "CreateOperator";

        public const string BrowsePersonaByName = "BrowsePersonaByName";
        public const string DedupeDevice = "DedupeDevice";

        public const string DisableMerchantGroup = "DisableMerchantGroup";
        public const string DisableMerchant = "DisableMerchant";
        public const string DisableStore = "DisableStore";
        public const string EnableMerchantGroup = "EnableMerchantGroup";
        public const string EnableMerchant = "EnableMerchant";
        public const string EnableStore = "EnableStore";

        public const string DeleteMerchantGroup = "DeleteMerchantGroup";
        public const string DeleteMerchant = "DeleteMerchant";
        public const string DeleteStore = "DeleteStore";

        public const string EditMerchantGroup = "EditMerchantGroup";
        public const string EditMerchant = "EditMerchant";
        public const string EditStore = "EditStore";

        public const string DeactivateTerminal = "DeactivateTerminal";
        public const string DeleteTerminal = "DeleteTerminal";
        public const string EditTerminal = "EditTerminal";
        public const string EditOperator = "EditOperator";
        public const string DeleteOperator = "DeleteOperator";
        public const string DeactivateOperator = "DeactivateOperator";
        /// <summary>
        /// EnableOrg, DisableOrg and DeleteOrg are distinct from ActivateOrg and
        /// DisableAutoRegisteredOrg. StartsWith("DisableOrg") does not match the latter.
        /// </summary>
        public const string EnableOrg = "EnableOrg";
        public const string DisableOrg = "DisableOrg";
        public const string DeleteOrg = "DeleteOrg";

        public const string SavePaymentTypeInDM = "SavePaymentTypeInDM";
        public const string DeleteSavedPaymentType = "DeleteSavedPaymentType";

        public const string SavePaymentTypeByAdminInDM = "SavePaymentTypeByAdminInDM";
        public const string DeleteSavedPaymentTypeByAdmin = "DeleteSavedPaymentTypeByAdmin";

        public const string ChangeDefaultOrg = "ChangeDefaultOrg";

        /// <summary>
        /// RaiseForgotPWDEvent is a prefix of RaiseForgotPWDEventResetUser and
        /// RaiseForgotPWDEventByAdmin, declared later, so only exact equality picks the plain
        /// event.
        /// </summary>
        public const string RaiseForgotPWDEvent = "RaiseForgotPWDEvent";

        public const string ActivateTerminal = "ActivateTerminal";
        public const string ActivateOperator = "ActivateOperator";

        public const string GetUnreadMessagesCount = "GetUnreadMessagesCount";

        public const string GetProfileDetails = "GetProfileDetails";
        public const string UpdateProfileDetails = "UpdateProfileDetails";

        /// <summary>
        /// ExecuteCutOff and ExecuteManualCutOff, and ScheduleCutOff further down, are separate
        /// strings. StartsWith("ExecuteCutOff") does not match ExecuteManualCutOff.
        /// </summary>
        public const string ExecuteCutOff = "ExecuteCutOff";
        public const string UpdateCutOffExecutionStatus = "UpdateCutOffExecutionStatus";

        public const string GetAllPaymentTypeDetails = "GetAllPaymentTypeDetails";

        public const string GetPayersByBillIds = "GetPayersByBillIds";

        public const string ExecuteManualCutOff = "ExecuteManualCutOff";

        public const string ReverseBDInstanceSkips = "ReverseBDInstanceSkips";

        public const string UploadPersonaMedia = "UploadPersonaMedia";
        public const string GetProfilePictures = "GetProfilePictures";

        public const string ValidatePOSDefaultUser = "ValidatePOSDefaultUser";
        public const string GetPersonaMediaById = "GetPersonaMediaById";
        public const string ResetOperatorPIN = "ResetOperatorPIN";
        public const string ResendTerminalActivationCode = "ResendTerminalActivationCode";
        public const string GetNotificationSysEvents = "GetNotificationSysEvents";

        public const string ManagePOSMerchants = "ManagePOSMerchants";

        public const string ManageBRE = "ManageBRE";
        public const string ManageMajors = "ManageMajors";
        public const string ManageMinors = "ManageMinors";
        public const string ManageActions = "ManageActions";

        public const string SetupNotifications = "SetupNotifications";
        public const string SetupNotificationLanguages = "SetupNotificationLanguages";

        public const string ManageBDM = "ManageBDM";

        public const string ActivatePayer = "ActivatePayer";

        public const string GetLimits = "GetLimits";
        public const string UpdateLimit = "UpdateLimit";
        public const string ForceResetLimits = "ForceResetLimits";
        /// <summary>
        /// DeactivatePayer and DisablePayer are two distinct values, and each has its own ByAdmin
        /// variant.
        /// </summary>
        public const string DeactivatePayer = "DeactivatePayer";
        public const string DedupePOSPartnerOrg = "DedupePOSPartnerOrg";
        public const string UpdateConsumerProfiles = "UpdateConsumerProfiles";
        public const string GetCacheHierarchy = "GetCacheHierarchy";
        public const string GetBillForReceipt = "GetBillForReceipt";
        public const string GetAllCurrencies = "GetAllCurrencies";

        /// <summary>
        /// The field GetOrgs holds "GetPendingPayees", a string unrelated to its name. Code that
        /// compares against the literal "GetOrgs" matches no constant in this class.
        /// </summary>
        public const string GetOrgs = "GetPendingPayees";

        public const string GetLeafOrgTypes = "GetLeafOrgTypes";

        public const string DetermineOrgValidity = "DetermineOrgValidity";

        public const string ManageBills = "ManageBills";
        public const string ManageUsers = "ManageUsers";
        public const string GetProfiles = "GetProfiles";

        public const string UpdateProfileDetailsByAdmin = "UpdateProfileDetailsByAdmin";
        public const string DeactivatePayerByAdmin = "DeactivatePayerByAdmin";
        public const string ChangeDefaultOrgByAdmin = "ChangeDefaultOrgByAdmin";

        public const string GetPaymentSourcesByAdmin = "GetPaymentSourcesByAdmin";
        public const string PostFinancials = "PostFinancials";
        public const string ValidatePostFinancials = "ValidatePostFinancials";
        public const string PostEntries = "PostEntries";

        /// <summary>
        /// The payer and payee ByAdmin sets each have Enable, Disable and Delete. The ByUser sets
        /// below have only Disable and Delete, so "EnablePayerByUser" is not among the values.
        /// </summary>
        public const string EnablePayerByAdmin = "EnablePayerByAdmin";
        public const string DisablePayerByAdmin = "DisablePayerByAdmin";
        public const string DeletePayerByAdmin = "DeletePayerByAdmin";

        public const string EnablePayeeByAdmin = "EnablePayeeByAdmin";
        public const string DisablePayeeByAdmin = "DisablePayeeByAdmin";
        public const string DeletePayeeByAdmin = "DeletePayeeByAdmin";

        public const string BrowsePersonaForUserManagement = "BrowsePersonaForUserManagement";

        /// <summary>
        /// InvitePOSPartner, LinkPOSPartner and UnlinkPOSPartner are distinct.
        /// "UnlinkPOSPartner".Contains("LinkPOSPartner") is false ordinally because of the
        /// lowercase l, and true with OrdinalIgnoreCase.
        /// </summary>
        public const string InvitePOSPartner = "InvitePOSPartner";
        public const string LinkPOSPartner = "LinkPOSPartner";
        public const string UnlinkPOSPartner = "UnlinkPOSPartner";

        public const string DisablePayeeByUser = "DisablePayeeByUser";
        public const string DeletePayeeByUser = "DeletePayeeByUser";

        public const string DisablePayerByUser = "DisablePayerByUser";
        public const string DeletePayerByUser = "DeletePayerByUser";

        public const string GetPayeeIdByPaymentTypeId = "GetPayeeIdByPaymentTypeId";

        public const string GetActiveActor = "GetActiveActor";

        public const string ArchivePayer = "ArchivePayer";

        /// <summary>
        /// ChangeContact, ChangeAdminContact, ChangeContactByAdmin and CheckChangeContactValidity
        /// are four values. ChangeContact is a prefix only of ChangeContactByAdmin.
        /// </summary>
        public const string ChangeContact = "ChangeContact";

        public const string ChangePOSPartnerInvitation = "ChangePOSPartnerInvitation";

        /// <summary>
        /// PerformReconciliation is a prefix of PerformReconciliationStart, Abort, ResultsPosting,
        /// MatchingResults and AutoClear. PerformAutoReconciliation and the
        /// PerformAuthReconciliation values do not start with it.
        /// </summary>
        public const string PerformReconciliation = "PerformReconciliation";
        public const string ReconcilePOSTerminal = "ReconcilePOSTerminal";
        public const string PostReconciliationResults = "PostReconciliationResults";
        public const string GetPOSMerchantIds = "GetPOSMerchantIds";
        public const string ReconcileFinancialEntries = "ReconcileFinancialEntries";
        public const string ReconcileAuthorizer = "ReconcileAuthorizer";
        public const string PostSettlements = "PostSettlements";
        public const string ConfirmSettlements = "ConfirmSettlements";
        public const string SettlePaymentTransactions = "SettlePaymentTransactions";
        public const string PerformReconciliationStart = "PerformReconciliationStart";
        public const string PerformReconciliationAbort = "PerformReconciliationAbort";

        public const string PerformGenerateCOBFiles = "PerformGenerateCOBFiles";

        public const string PerformReconciliationResultsPosting = "PerformReconciliationResultsPosting";

        public const string GetTransactionJournalRecords = "GetTransactionJournalRecords";

        public const string GetTransactionPosting = "GetTransactionPosting";
        public const string GetBillsForPromotion = "GetBillsForPromotion";
        public const string GetTransactionMatchingResults = "GetTransactionMatchingResults";
        public const string GetExceptionDetails = "GetExceptionDetails";
        public const string GetTransactionsForReconPosting = "GetTransactionsForReconPosting";

        public const string PerformReconciliationMatchingResults = "PerformReconciliationMatchingResults";
        public const string ResurrectBIP = "ResurrectBIP";
        public const string ClearTransaction = "ClearTransaction";
        public const string ReverseBIP = "ReverseBIP";
        public const string ValidatePaymentForResurrect = "ValidatePaymentForResurrect";

        /// <summary>
        /// The four View report values share only the "View" prefix and the "Reports" suffix.
        /// ViewCutoffReports keeps the lowercase "off" noted for the cut-off values.
        /// </summary>
        public const string ViewCutoffReports = "ViewCutoffReports";
        public const string ViewAuthorizerReports = "ViewAuthorizerReports";
        public const string ViewPayeeReports = "ViewPayeeReports";
        public const string ViewPOSMerchantReports = "ViewPOSMerchantReports";

        public const string LookupOrgs = "LookupOrgs";

        public const string PerformReconciliationAutoClear = "PerformReconciliationAutoClear";

        public const string GetCutoffFiles = "GetCutoffFiles";

        public const string GetCOBFiles = "GetCOBFiles";

        public const string PerformRun = "PerformRun";

        public const string BrowsePayments = "BrowsePayments";

        public const string ReconcilePayees = "ReconcilePayees";

        public const string RecordSettlementInstructions = "RecordSettlementInstructions";

        public const string GetStores = "GetStores";
        public const string StoreFileGuids = "StoreFileGuids";
        public const string DownloadFileByGUIDs = "DownloadFileByGUIDs";

        public const string GetActiveOrgDetails = "GetActiveOrgDetails";

        public const string SetupSettlementDetails = "SetupSettlementDetails";

        public const string GetRunLogDetails = "GetRunLogDetails";

        public const string DownloadPreviewedFile = "DownloadPreviewedFile";

        public const string GetSettlementDetails = "GetSettlementDetails";

        public const string ForceCommitBIP = "ForceCommitBIP";

        public const string CreateSettlementPositionAccounts = "CreateSettlementPositionAccounts";

        public const string ManagePaymentTypeFees = "ManagePaymentTypeFees";

        /// <summary>
        /// The exception values include CancelExceptionPayment, ClearExceptionPayment,
        /// ClearException, GetIntradayFEsForException, SetExceptionFEsAsProcessed and
        /// GetExceptionFEs later. ClearException is a prefix of ClearExceptionPayment.
        /// </summary>
        public const string CancelExceptionPayment = "CancelExceptionPayment";

        public const string ClearExceptionPayment = "ClearExceptionPayment";
        public const string ClearException = "ClearException";
        public const string GetIntradayFEsForException = "GetIntradayFEsForException";
        public const string SetExceptionFEsAsProcessed = "SetExceptionFEsAsProcessed";
        public const string ValidateUserPermissions = "ValidateUserPermissions";
        public const string ValidatePaymentForForceCommit = "ValidatePaymentForForceCommit";

        /// <summary>
        /// The refund values are RefundBIP, RefundRequest, ValidateRefund, ReleaseRefund and
        /// RefundPayment. SetBillRefundStAsPending and SetBillRefundStAsNoRefunds share the
        /// "SetBillRefundStAs" prefix and differ after it.
        /// </summary>
        public const string RefundBIP = "RefundBIP";
        public const string ValidateRelatedPosting = "ValidateRelatedPosting";
        public const string RefundRequest = "RefundRequest";
        public const string ValidateRefund = "ValidateRefund";
        public const string ReleaseRefund = "ReleaseRefund";
        public const string RefundPayment = "RefundPayment";
        public const string ReverseTransaction = "ReverseTransaction";
        public const string GetPayeePaymentTypes = "GetPayeePaymentTypes";
        public const string SetBillRefundStAsPending = "SetBillRefundStAsPending";
        public const string SetBillRefundStAsNoRefunds = "SetBillRefundStAsNoRefunds";
        public const string ScheduleCutOff = "ScheduleCutOff";
        public const string CheckFeeObjectSetup = "CheckFeeObjectSetup";
        public const string GetFeeSchemeDetails = "GetFeeSchemeDetails";
        public const string GetPaymentTypesForFees = "GetPaymentTypesForFees";
        public const string SetFeeScheme = "SetFeeScheme";

        /// <summary>
        /// The admin user values pair Get and Update for both UserDetails and ProfileDetails.
        /// "GetAdminUserDetails" and "GetAdminProfileDetails" share no prefix beyond "GetAdmin".
        /// </summary>
        public const string DeleteAdminUser = "DeleteAdminUser";
        public const string EnableAdminUser = "EnableAdminUser";
        public const string DisableAdminUser = "DisableAdminUser";
        public const string GetAdminUserDetails = "GetAdminUserDetails";
        public const string GetAdminProfileDetails = "GetAdminProfileDetails";
        public const string UpdateAdminProfileDetails = "UpdateAdminProfileDetails";
        public const string UpdateAdminUserDetails = "UpdateAdminUserDetails";
        public const string GetRoles = "GetRoles";
        public const string GetAdminUsers = "GetAdminUsers";
        public const string GetAdminOrgs = "GetAdminOrgs";
        public const string BrowseCommentsToReq = "BrowseCommentsToReq";
        public const string BrowseSRDetails = "BrowseSRDetails";
        public const string BrowseInternalComments = "BrowseInternalComments";
        public const string GetUserProfilePicture = "GetUserProfilePicture";
        public const string ManageAdminUsers = "ManageAdminUsers";

        public const string GetFeesRefundTransaction = "GetFeesRefundTransaction";

        public const string DedupeAdminUser = "DedupeAdminUser";

        public const string ResetAdminLoginPWD = "ResetAdminLoginPWD";

        public const string GetNotifications = "GetNotifications";

        public const string DetermineBillsReminders = "DetermineBillsReminders";

        public const string ChangeAdminContact = "ChangeAdminContact";

        public const string ChangeContactByAdmin = "ChangeContactByAdmin";

        public const string CheckChangeContactValidity = "CheckChangeContactValidity";
        public const string VerifyMobileForAdmin = "VerifyMobileForAdmin";

        public const string FetchTraces = "FetchTraces";

        public const string GetSysEventsByCategoryIds = "GetSysEventsByCategoryIds";
        public const string GetAuditCategories = "GetAuditCategories";

        public const string GetProfilePictureByOrgId = "GetProfilePictureByOrgId";

        public const string AutoUnlockBills = "AutoUnlockBills";

        public const string ResetUser = "ResetUser";

        public const string DisableUserWithUnverifiedContact = "DisableUserWithUnverifiedContact";

        public const string CommitPayeeOnboarding = "CommitPayeeOnboarding";

        public const string DeleteProfile = "DeleteProfile";
        public const string DisableProfile = "DisableProfile";
        public const string EnableProfile = "EnableProfile";

        /// <summary>
        /// These three strings equal the values of ReleaseBill, DeleteBill and CancelBill declared
        /// earlier. Changing one side alone would split an activity that two field names currently
        /// share.
        /// </summary>
        public const string ReleaseBills = "ReleaseBills";
        public const string DeleteBills = "DeleteBills";
        public const string CancelBills = "CancelBills";

        public const string RaiseForgotPWDEventResetUser = "RaiseForgotPWDEventResetUser";
        public const string RaiseForgotPWDEventByAdmin = "RaiseForgotPWDEventByAdmin";

        public const string NotifyTransaction = "NotifyTransaction";
        public const string ResendNotifyTransaction = "ResendNotifyTransaction";

        public const string ValidatePOSMerchantInvitations = "ValidatePOSMerchantInvitations";
        public const string PerformAutoReconciliation = "PerformAutoReconciliation";
        public const string PerformAuthReconciliationAbort = "PerformAuthReconciliationAbort";
        public const string GenerateVBANs = "GenerateVBANs";
        public const string PushBillsToTxGate = "PushBillsToTxGate";
        public const string GetBillsFile = "GetBillsFile";
        public const string PromoteBillIdentifiers = "PromoteBillIdentifiers";
        public const string GetBillByPaymentCode = "GetBillByPaymentCode";
        public const string GetBillShortcuts = "GetBillShortcuts";
        public const string GetBillsBatchShortcuts = "GetBillsBatchShortcuts";
        public const string GetUserPermissionProfile = "GetUserPermissionProfile";
        /// <summary>
        /// CreateUser and CreateDraftUser are separate values. CreateUser is neither a prefix of
        /// CreateDraftUser nor of CreateCustomerUser.
        /// </summary>
        public const string CreateUser = "CreateUser";
        public const string CreateDraftUser = "CreateDraftUser";
        public const string CancelOrgEnrollment = "CancelOrgEnrollment";
        public const string GetBillDetails = "GetBillDetails";
        public const string GetBills = "GetBills";
        public const string CreatePayeeInfo = "CreatePayeeInfo";
        public const string GetOrgByOrgId = "GetOrgByOrgId";
        public const string GetUserById = "GetUserById";
        public const string GetFPTCategoryTags = "GetFPTCategoryTags";
        public const string GetFPTDetails = "GetFPTDetails";
        public const string UpdateOCLinks = "UpdateOCLinks";
        public const string RaiseSRPTSubmission = "RaiseSRPTSubmission";
        public const string ActivateOrg = "ActivateOrg";
        public const string ResurrectPayment = "ResurrectPayment";
        public const string ReversePayment = "ReversePayment";
        public const string GetExceptionFEs = "GetExceptionFEs";
        public const string AbortPayment = "AbortPayment";
        public const string UpdatePayerExternalInfo = "UpdatePayerExternalInfo";
        public const string UpdateCurrencyRates = "UpdateCurrencyRates";
        public const string GetBasicOperatorsByDevice = "GetBasicOperatorsByDevice";
        public const string GetBasicOperatorsByDeviceFirstLogin = "GetBasicOperatorsByDeviceFirstLogin";
        public const string GetBasicOperators = "GetBasicOperators";
        public const string GetPayerByExternalReference = "GetPayerByExternalReference";
        public const string GetRoleUsers = "GetRoleUsers";
        /// <summary>
        /// AssociateBill and DissociateBill share no common prefix, and
        /// UpdateAssociatedBillNickname contains "AssociatedBill" with a d, so
        /// Contains("AssociateBill") is false for it.
        /// </summary>
        public const string AssociateBill = "AssociateBill";
        public const string GetValidPayerPIOs = "GetValidPayerPIOs";
        public const string DissociateBill = "DissociateBill";
        public const string UpdateAssociatedBillNickname = "UpdateAssociatedBillNickname";
        public const string GetPayersByPartyIdentifiers = "GetPayersByPartyIdentifiers";
        public const string GetPayersByPayerIdentifiers = "GetPayersByPayerIdentifiers";
        /// <summary>
        /// CollectDebit, SettleExcess, CoverDeficit, ExecuteIntraSettlement and
        /// ExecuteDirectSettlement are five independent values. Only the last two share a prefix
        /// and a suffix.
        /// </summary>
        public const string CollectDebit = "CollectDebit";
        public const string SettleExcess = "SettleExcess";
        public const string CoverDeficit = "CoverDeficit";
        public const string ExecuteIntraSettlement = "ExecuteIntraSettlement";
        public const string ExecuteDirectSettlement = "ExecuteDirectSettlement";
        public const string PromoteOrgs = "PromoteOrgs";
        public const string PerformAuthReconciliationResults = "PerformAuthReconciliationResults";
        public const string ValidateBillsForCreation = "ValidateBillsForCreation";
        public const string ValidateBillsForEditing = "ValidateBillsForEditing";
        public const string ValidateBillsForStatusTransition = "ValidateBillsForStatusTransition";
        public const string ArchiveExtBillAttributes = "ArchiveExtBillAttributes";
        public const string GetBillsByExtBillAttributes = "GetBillsByExtBillAttributes";
        public const string LogExternalPaymentsBIP = "LogExternalPaymentsBIP";
        /// <summary>
        /// The shortcut values mostly carry "Shortcut" in different positions, as in
        /// HandleShortcut, DeleteShortcuts and GetShortcutBatches. GetBillShortcuts and
        /// GetBillsBatchShortcuts above also contain it, so Contains("Shortcut") spans more than
        /// this block.
        /// </summary>
        public const string HandleShortcut = "HandleShortcut";
        /// <summary>
        /// GetPayerFees has the same value as GetPaymentAmounts declared earlier, so a switch or
        /// dictionary cannot hold both fields as separate entries.
        /// </summary>
        public const string GetPayerFees = "GetPayerFees";
        public const string ChangeShortcutBatchName = "ChangeShortcutBatchName";
        public const string GetShortcutContentsByShortcutObjects = "GetShortcutContentsByShortcutObjects";
        public const string EditShortcutsExpiryDate = "EditShortcutsExpiryDate";
        public const string DeleteShortcuts = "DeleteShortcuts";
        public const string GetShortcuts = "GetShortcuts";
        public const string GetShortcutBatches = "GetShortcutBatches";
        public const string SetShortcutPack = "SetShortcutPack";
        /// <summary>
        /// GenerateShortcuts is a prefix of neither GenerateShortcutLinks nor
        /// GenerateShortcutCodes, since the plural "s" differs from "L" and "C". Each of the three
        /// must be matched exactly.
        /// </summary>
        public const string GenerateShortcuts = "GenerateShortcuts";
        public const string ExpireShortcuts = "ExpireShortcuts";
        public const string GenerateShortcutLinks = "GenerateShortcutLinks";
        public const string GenerateShortcutCodes = "GenerateShortcutCodes";
    }
}

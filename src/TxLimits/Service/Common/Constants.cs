/*
 * Shared constants for the limits service: the LimitActions enum, SFM_ codes under input,
 * conversion, boundary, record, ticket and check headings, system event names, channel and contact
 * tags, and tag strings for dimensions, classes, nodes and limit actions. Apart from the nested
 * enum every member is a const string, so its value is copied into each assembly that reads it and
 * those assemblies must be rebuilt to see a change. The class has no instance members; callers
 * reach them as Constants.X or Constants.LimitActions.Y.
 */
namespace TxLimits.Service.Common
{
    public class Constants
    {
        /// <summary>
        /// Each member has an explicit number, so reordering or inserting members keeps existing
        /// integer values; casting 4 gives CheckLimitNoTicket, while an unlisted int such as 5
        /// still casts without error and matches no member.
        /// </summary>
        public enum LimitActions 
        {
            CheckLimit = 0,
            AccrueLimit = 1,
            ReverseLimit = 2,
            CancelLimitTicket = 3,
            CheckLimitNoTicket = 4
        };
        /// <summary>
        /// Most SFM_ values equal their constant names, so code and logs share one spelling; where
        /// they differ, as with SFM_LANGUAGE_CODE_NOT_LOWERCASE whose value reads LANGUAGECODE,
        /// search by the value rather than the name.
        /// </summary>
        public const string SFM_SUCCESS = "SFM_SUCCESS";
        public const string SFM_GENERAL_ERROR = "SFM_GENERAL_ERROR";
        /// <summary>
        /// The value is the name with its underscores removed, kept uppercase.
        /// </summary>
        public const string TX_LIMITS_BASE = "TXLIMITSBASE";
        public const string IT = "IT";
        /// <summary>
        /// Same text as the key ConfigSettings.SetConfigs reads for its IsRedis setting; SetConfigs
        /// uses its own literal, so renaming one does not rename the other.
        /// </summary>
        public const string IS_REDIS = "IsRedis";

        public const string SFM_TXSP_EXCEPTION = "SFM_TXSP_EXCEPTION";

        // Input Validation SFMs
        public const string SFM_LANGUAGE_CODE_NOT_LOWERCASE = "SFM_LANGUAGECODE_NOT_LOWERCASE";
        public const string SFM_DIMENSION_STRING_NULL = "SFM_DIMENSION_STRING_NULL";
        public const string SFM_ACTIVITY_NULL = "SFM_ACTIVITY_NULL";
        public const string SFM_ACTIVITY_CONTEXT_NULL = "SFM_ACTIVITY_CONTEXT_NULL";
        public const string SFM_ACTION_UNKNOWN = "SFM_ACTION_UNKNOWN";
        public const string SFM_NO_ACTIVE_LIMDEFS_FOR_ACTGROUPS = "SFM_NO_ACTIVE_LIMDEFS_FOR_ACTGROUPS";
        public const string SFM_NO_DIMENSION_MATCH_FOUND = "SFM_NO_DIMENSION_MATCH_FOUND";
        public const string SFM_NO_AFFECTED_NODES = "SFM_NO_AFFECTED_NODES";
        public const string SFM_CLASS_TAG_NOT_FOUND = "SFM_CLASS_TAG_NOT_FOUND";
        public const string SFM_CLASS_HIERARCHY_MISMATCH = "SFM_CLASS_HIERARCHY_MISMATCH";
        public const string SFM_MISMATCHING_DB_PARENT_TAG = "SFM_MISMATCHING_DB_PARENT_TAG";
        public const string SFM_CLASS_PATH_NULL = "SFM_CLASS_PATH_NULL";
        public const string SFM_ACTIVITY_GROUPS_NULL = "SFM_ACTIVITY_GROUPS_NULL";
        public const string SFM_SYSEVENT_ID_NULL = "SFM_SYSEVENT_ID_NULL";
        public const string SFM_SYSEVENT_DATE_NULL = "SFM_SYSEVENT_DATE_NULL";
        public const string SFM_ROOT_CLASS_NOT_PASSED = "SFM_ROOT_CLASS_NOT_PASSED";
        public const string SFM_CLASS_CHAIN_NOT_CONSECUTIVE = "SFM_CLASS_CHAIN_NOT_CONSECUTIVE";
        public const string SFM_MORE_THAN_ONE_ROOTNODE_PASSED_FOR_CLASS = "SFM_MORE_THAN_ONE_ROOTNODE_PASSED_FOR_CLASS";
        public const string SFM_ROOT_NODE_NOT_PASSED = "SFM_ROOT_NODE_NOT_PASSED";
        /// <summary>
        /// The value reads SFM_PARENTNODE_ with no underscore inside PARENTNODE, unlike the
        /// constant name.
        /// </summary>
        public const string SFM_PARENT_NODE_NOT_FOUND_CANNOT_CREATE = "SFM_PARENTNODE_NOT_FOUND_CANNOT_CREATE";
        public const string SFM_NO_DIM_DEFS_FOR_ACTIVITY_AND_CONTEXT = "SFM_NO_DIM_DEFS_FOR_ACTIVITY_AND_CONTEXT";
        public const string SFM_MANDATORY_DIM_NOT_PASSED = "SFM_MANDATORY_DIM_NOT_PASSED";
        
        // Dim value scalar conversion errors
        public const string SFM_NUMERIC_DIM_CONVERSION_FAILED = "SFM_NUMERIC_DIM_CONVERSION_FAILED";
        public const string SFM_INTEGER_DIM_CONVERSION_FAILED = "SFM_INTEGER_DIM_CONVERSION_FAILED";
        public const string SFM_DATE_DIM_CONVERSION_FAILED = "SFM_DATE_DIM_CONVERSION_FAILED";
        public const string SFM_BOOLEAN_DIM_CONVERSION_FAILED = "SFM_BOOLEAN_DIM_CONVERSION_FAILED";

        
        // boundary conditions on DimValues
        public const string SFM_NUMERIC_MINMAX_BOUND_VIOLATED = "SFM_NUMERIC_MINMAX_BOUND_VIOLATED";
        /// <summary>
        /// The boundary heading covers the two MINMAX codes; the root class, root node and tag null
        /// codes after them share the same block.
        /// </summary>
        public const string SFM_STRING_LENGTH_MINMAX_BOUND_VIOLATED = "SFM_STRING_LENGTH_MINMAX_BOUND_VIOLATED";
        public const string SFM_ROOTCLASS_NOT_FOUND_IN_DB = "SFM_ROOTCLASS_NOT_FOUND_IN_DB";
        public const string SFM_ROOTNODE_NOT_FOUND_IN_DB = "SFM_ROOTNODE_NOT_FOUND_IN_DB";
        public const string SFM_CLASSTAG_NULL = "SFM_CLASSTAG_NULL";
        public const string SFM_PARENT_CLASSTAG_NULL = "SFM_PARENT_CLASSTAG_NULL";
        public const string SFM_NODETAG_NULL = "SFM_NODETAG_NULL";
        public const string SFM_PARENT_NOTETAG_NULL = "SFM_PARENT_NOTETAG_NULL";
        
        // limit record construction
        public const string SFM_ALREADY_CREATED = "SFM_ALREADY_CREATED";
        public const string SFM_UNSUPPORTED_PERIOD_UNIT = "SFM_UNSUPPORTED_PERIOD_UNIT";
        public const string SFM_INVALID_MULTIPLIER = "SFM_INVALID_MULTIPLIER";
        public const string SFM_INVALID_FIRST_DOW = "SFM_INVALID_FIRST_DOW";
        public const string SFM_INVALID_FIRST_MOY = "SFM_INVALID_FIRST_MOY";
        public const string SFM_INVALID_FIRST_DOMOY = "SFM_INVALID_FIRST_DOMOY";
        public const string SFM_INVALID_FIRST_DOM = "SFM_INVALID_FIRST_DOM";
        public const string SFM_INVALID_FIRST_HOD = "SFM_INVALID_FIRST_HOD";

        /// <summary>
        /// This value ends in _NOTFOUND and the next one in _INVALIDSTATUS, each without the
        /// underscore its constant name has.
        /// </summary>
        public const string SFM_NODE_LIMIT_RECORD_NOT_FOUND = "SFM_NODE_LIMIT_RECORD_NOTFOUND";
        public const string SFM_NODE_LIMIT_RECORD_INVALID_STATUS = "SFM_NODE_LIMIT_RECORD_INVALIDSTATUS";

        public const string SFM_SET_IN_FUTURE = "SFM_SET_IN_FUTURE";

        // Ticket build related SFMs
        public const string SFM_TICKET_NOT_FOUND = "SFM_TICKET_NOT_FOUND";
        public const string SFM_TICKET_INVALID_STATUS = "SFM_TICKET_INVALID_STATUS";
        public const string SFM_TICKET_EXPIRED = "SFM_TICKET_EXPIRED";

        public const string SFM_VIOLATION_AFTER_ACCRUAL = "SFM_VIOLATION_AFTER_ACCRUAL";
        public const string SFM_ACCRUED_CURRENT_PERIOD = "SFM_ACCRUED_CURRENT_PERIOD";
        public const string SFM_ACCRUED_ARCHIVE_PERIOD = "SFM_ACCRUED_ARCHIVE_PERIOD";
        /// <summary>
        /// SFM_CHECK_LIMIT_PASSED and SFM_CHECK_LIMIT_VIOLATION differ only in their last word, so
        /// a prefix match on SFM_CHECK_LIMIT_ catches both.
        /// </summary>
        public const string SFM_CHECK_LIMIT_PASSED = "SFM_CHECK_LIMIT_PASSED";
        public const string SFM_CHECK_LIMIT_VIOLATION = "SFM_CHECK_LIMIT_VIOLATION";
        public const string SFM_NO_LIMITS_FOUND = "SFM_NO_LIMITS_FOUND";
        public const string SFM_LIMITS_PARTIALLY_FOUND = "SFM_LIMITS_PARTIALLY_FOUND";

        /// <summary>
        /// These two join CHECKLIMIT and ACCRUELIMIT with no underscore, so a prefix match on
        /// SFM_CHECK_LIMIT_ does not catch SFM_CHECKLIMIT_EXCEPTION.
        /// </summary>
        public const string SFM_CHECKLIMIT_EXCEPTION = "SFM_CHECKLIMIT_EXCEPTION";
        public const string SFM_ACCRUELIMIT_EXCEPTION = "SFM_ACCRUELIMIT_EXCEPTION";

        public const string SFM_NO_LIMIT_DEF_FOUND_FOR_ACTIVITY = "SFM_NO_LIMIT_DEF_FOUND_FOR_ACTIVITY";

        public const string SFM_RESET_LIMITS_SUCCESS = "SFM_RESET_LIMITS_SUCCESS";
        public const string SFM_LIMITS_ACCRUALS_IN_PROGRESS = "SFM_LIMITS_ACCRUALS_IN_PROGRESS";

        public const string SFM_UPDATE_LIMIT_SUCCESS = "SFM_UPDATE_LIMIT_SUCCESS";
        public const string SFM_NO_IMPLICIT_LIMIT_DEFINITION_FOUND = "SFM_NO_IMPLICIT_LIMIT_DEFINITION_FOUND";
        public const string SFM_LIMIT_VALUE_EXCEEDED_TOP_CEILING = "SFM_LIMIT_VALUE_EXCEEDED_TOP_CEILING";
        public const string SFM_INPUT_VALIDATION_ERROR = "SFM_INPUT_VALIDATION_ERROR";

        #region System Events -  Tx.Core.Common.Constants

        /// <summary>
        /// submiited for each Checklimit request
        /// </summary>
        public const string SysEvLimitException = "SysEvLimitException";

        /// <summary>
        /// submitted after receiving a non success from the accrue backoffice call
        /// </summary>
        public const string SysEvAccrueLimitFailed = "SysEvAccrueLimitFailed";

        /// <summary>
        /// scheduled by SubmitLimitFailureEx if IsLimitAccrualCritical and if 15 mins has passed after receving the backoffice limit accrul failure response
        /// </summary>
        public const string SysEvCriticalLimitAccrualFailed = "SysEvCriticalLimitAccrualFailed";

        /// <summary>
        /// submitted after recording the limit violation
        /// </summary>
        public const string SysEvLimitViolated = "SysEvLimitViolated";
        #endregion

        #region Channel Tags
        public const string EMAIL_CHANNEL_TAG = "EMAIL";
        public const string SMS_CHANNEL_TAG = "SMS";
        #endregion

        #region Contact Tags
        public const string SYS_CRITICAL_EMAIL = "SYS_CRITICAL_EMAIL";
        public const string SYS_CRITICAL_MOBILE = "SYS_CRITICAL_MOBILE";
        #endregion

        #region System Events Behaviors
        /// <summary>
        /// The same text as the IsLimitAccrualCritical behavior named in the
        /// SysEvCriticalLimitAccrualFailed summary above.
        /// </summary>
        public const string IsLimitAccrualCritical = "IsLimitAccrualCritical";
        #endregion
        #region Message Formatting
        public const string NORMAL = "NORMAL";
        #endregion




        #region "Object Tags"
        public const string LIMIT_TICKET = "LimitTicket";
        #endregion
        
        #region Dimension Tags
        /// <summary>
        /// CONTEXT's value is ActivityContext, not Context, so a lookup built from the constant's
        /// name rather than its value would miss it.
        /// </summary>
        public const string ACTIVITY = "Activity";
        public const string CONTEXT = "ActivityContext";
        public const string LANGUAGE_CODE = "LanguageCode";
        public const string SYS_EVENT_DATE = "SysEventDate";
        public const string TX_LIMITS_ACTIVITY_GROUPS = "TxLimitsActivityGroups";
        #endregion

        public const string SYS_EVENT = "SysEvent";
        public const string SYS_EVENT_ID = "SysEventId";
        public const string USER_PROFILE = "UserProfile";
        public const string USER_DEVICE_TYPE = "UserDeviceType";
        public const string ACTIVITY_GROUP = "ActivityGroup";

        public const string TX_LIMITS_CLASS_HPATH = "TxLimitsClassHPath";
        public const string CLASS = "Class";
        public const string CLASS_TAG = "ClassTag";
        public const string NODE_ID = "NodeId";
        public const string NODE_TAG = "NodeTag";
        public const string PARENT_NODE_TAG = "ParentNodeTag";
        public const string PARENT_CLASS_TAG = "ParentClassTag";

        #region Limit Action Tags
        public const string GET_LIMIT_DATA = "GetLimitData";
        public const string GET_METRIC_DATA = "GetMetricData";
        #endregion

        /// <summary>
        /// These mixed-case values are separate from SFM_SUCCESS and SFM_GENERAL_ERROR; an ordinal
        /// comparison of "Success" with "SFM_SUCCESS" is false.
        /// </summary>
        public const string FAILURE = "Failure";
        public const string SUCCESS = "Success";

        /// <summary>
        /// A lowercase code; under ordinal comparison "EN" does not equal it.
        /// </summary>
        public const string DEFAULT_LANGUAGE = "en";


    }
}

/*
 * Collects event type names as string constants, used wherever an event is raised or matched by
 * type. Most values repeat their field name exactly. Several naming families sit side by side:
 * "SysEv..." names, "SR...Event" names, "Log..." names and plain "...Event" names. The // headings
 * group constants only by position; the compiler enforces nothing about them, and several later
 * blocks have no heading. These are consts, so their values are compiled into callers, and any
 * edited value needs every dependent assembly rebuilt.
 */
namespace TorneBex.Common
{
    public class TxEventTypes
    {
        /// <summary>
        /// All members are constants and therefore implicitly static; an instance from this
        /// constructor carries none of them, so code reads them as TxEventTypes.Name.
        /// </summary>
        public TxEventTypes() { }

        /// <summary>
        /// ExternalCutoffExecutedEvent writes "Cutoff" with a lowercase o, while
        /// CutOffExecutedEvent further down uses "CutOff". Ordinal comparison, the default for
        /// string ==, does not treat these spellings as equal, so text searches or matches on one
        /// form miss the other.
        /// </summary>
        public const string ExternalCutoffExecutedEvent = "ExternalCutoffExecutedEvent";
        public const string AdminUserEnabledEvent = "AdminUserEnabledEvent";
        public const string AdminUserDisabledEvent = "AdminUserDisabledEvent";
        public const string AdminUserDeletedEvent = "AdminUserDeletedEvent";
        public const string POSActivatedEvent = "POSActivatedEvent";
        public const string POSOperatorActivatedEvent = "POSOperatorActivatedEvent";
        /// <summary>
        /// BillEditedEvent is singular, while BillsFrozenEvent, BillsUnfrozenEvent and every later
        /// value that starts with "Bill" use "Bills". Take keys from the constants rather than
        /// guessing them.
        /// </summary>
        public const string BillsFrozenEvent = "BillsFrozenEvent";
        public const string BillsUnfrozenEvent = "BillsUnfrozenEvent";
        public const string BillEditedEvent = "BillEditedEvent";

        //Auth Events
        public const string SysEvLoginFailed = "SysEvLoginFailed";
        /// <summary>
        /// SRReleasedByFullfilmentEvent sits under the auth heading only by position. Its value
        /// follows the SR naming of the service request block and shares the "SRReleasedBy" stem
        /// with SRReleasedByOperatorEvent there.
        /// </summary>
        public const string SRReleasedByFullfilmentEvent = "SRReleasedByFullfilmentEvent";
        public const string SysEvLoginSucceeded = "SysEvLoginSucceeded";
        public const string SysEvAuthFailed = "SysEvAuthFailed";
        public const string SysEvAuthSucceeded = "SysEvAuthSucceeded";
        public const string SysEvCredentialBlocked = "SysEvCredentialBlocked";
        /// <summary>
        /// The four credential states are separate values: blocked, temporarily blocked, on hold
        /// and permanently locked. SysEvPasswordTempLocked, SysEvPasswordPermLocked and
        /// SysEvAuthMethodOnHold further down are distinct strings, not aliases of these.
        /// </summary>
        public const string SysEvCredentialTempBlocked = "SysEvCredentialTempBlocked";
        public const string SysEvCredentialOnHold = "SysEvCredentialOnHold";
        public const string SysEvCredentialPermanentlyLocked = "SysEvCredentialPermanentlyLocked";
        public const string SysEvPasswordCreated = "SysEvPasswordCreated";
        public const string SysEvPasswordChangeSucceeded = "SysEvPasswordChangeSucceeded";
        public const string SysEvPasswordChangeFailed = "SysEvPasswordChangeFailed";
        public const string SysEvPasswordBlocked = "SysEvPasswordBlocked";
        public const string SysEvPSQCreationFailed = "SysEvPSQCreationFailed";
        public const string SysEvPSQUpdateFailed = "SysEvPSQUpdateFailed";
        public const string SysEvPSQBlocked = "SysEvPSQBlocked";
        public const string SysEvProvisionPasswordSucceeded = "SysEvProvisionPasswordSucceeded";
        /// <summary>
        /// SysEvPasswordResetFailed differs from SysEvResetPWDFailed lower down, and
        /// SysEvPasswordResetSucceeded differs from SysEvResetPWDSucceeded. A handler listening for
        /// one receives nothing from the other.
        /// </summary>
        public const string SysEvPasswordResetFailed = "SysEvPasswordResetFailed";
        public const string SysEvFirstLoginSucceeded = "SysEvFirstLoginSucceeded";
        public const string SysEvFirstLoginFailed = "SysEvFirstLoginFailed";
        /// <summary>
        /// Three of these MFA values start with "SysEvServerMFASent", so a prefix test on that text
        /// takes in the plain, ForTerminal and ForOperator values but neither of the two enrollment
        /// values.
        /// </summary>
        public const string SysEvServerMFAForEnrollGen = "SysEvServerMFAForEnrollGen";
        public const string SysEvServerMFAForEnrollResent = "SysEvServerMFAForEnrollResent";
        public const string SysEvServerMFASent = "SysEvServerMFASent";
        public const string SysEvServerMFASentForTerminal = "SysEvServerMFASentForTerminal";
        public const string SysEvServerMFASentForOperator = "SysEvServerMFASentForOperator";
        public const string SysEvAuthSecurityBreached = "SysEvAuthSecurityBreached";
        /// <summary>
        /// SysEvSessionKilled, SysEvSessionsKilled and SysEvAllSessionsKilled further down are
        /// three different strings.
        /// </summary>
        public const string SysEvSessionKilled = "SysEvSessionKilled";
        public const string SysEvSessionTimedOut = "SysEvSessionTimedOut";
        public const string SysEvSessionLoggedOut = "SysEvSessionLoggedOut";
        public const string SysEvAuthTicketValidationFailed = "SysEvAuthTicketValidationFailed";
        /// <summary>
        /// SysEventSessionLoggedOut uses the "SysEvent" stem and is a different value from
        /// SysEvSessionLoggedOut two lines up. Both begin with "SysEv", so a prefix test on "SysEv"
        /// accepts either.
        /// </summary>
        public const string SysEventSessionLoggedOut = "SysEventSessionLoggedOut";
        //Transaction Events
        public const string SysEvTxTxnStdBankRejected = "SysEvTxTxnStdBankRejected";
        public const string SysEvTxTxnStdBankPrepared = "SysEvTxTxnStdBankPrepared";
        public const string SysEvTxTxnStdBankInitiated = "SysEvTxTxnStdBankInitiated";
        public const string SysEvTxTxnStdBankFailed = "SysEvTxTxnStdBankFailed";
        public const string SysEvTxTxnStdBankExpired = "SysEvTxTxnStdBankExpired";
        public const string SysEvTxTxnStdBankCancelled = "SysEvTxTxnStdBankCancelled";
        public const string SysEvTxTxnStdBankApprovalReceived = "SysEvTxTxnStdBankApprovalReceived";
        /// <summary>
        /// SysEvIntraBankCashExecuted has no "FT" part, unlike the next three transfer values.
        /// SysEvFTIntraBankExecuted in the unheaded block below is a separate key from
        /// SysEvFTIntraBankAccountExecuted.
        /// </summary>
        public const string SysEvIntraBankCashExecuted = "SysEvIntraBankCashExecuted";
        public const string SysEvFTIntraBankAccountExecuted = "SysEvFTIntraBankAccountExecuted  ";
        public const string SysEvFTInternationalExecuted = "SysEvFTInternationalExecuted";
        public const string SysEvFTDomesticExecuted = "SysEvFTDomesticExecuted";
        public const string SysEvCardPaymentExecuted = "SysEvCardPaymentExecuted";
        public const string SysEvA2AOwnExecuted = "SysEvA2AOwnExecuted";
        //Service Request Events
        public const string SRInitiatedEvent = "SRInitiatedEvent";
        public const string SRInProgressEvent = "SRInProgressEvent";
        public const string SRSentForProcessingEvent = "SRSentForProcessingEvent";
        public const string SRUnderProcessingEvent = "SRUnderProcessingEvent";
        public const string SRFulfilledEvent = "SRFulfilledEvent";
        public const string SRNotFulfilledEvent = "SRNotFulfilledEvent";
        public const string SRCompletedEvent = "SRCompletedEvent";
        public const string SRNotDoneEvent = "SRNotDoneEvent";
        /// <summary>
        /// Three cancellation values exist: SRCancelledByInitiatorEvent here, and
        /// SRCancelledByOperatorEvent and SRCancelledByClientEvent near the end.
        /// </summary>
        public const string SRCancelledByInitiatorEvent = "SRCancelledByInitiatorEvent";
        public const string SRReleasedByOperatorEvent = "SRReleasedByOperatorEvent";
        public const string SRReopenedEvent = "SRReopenedEvent";
        public const string SRCustInteractedEvent = "SRCustInteractedEvent";
        public const string SRReactionWarningEvent = "SRReactionWarningEvent";
        public const string SRClosingWarningEvent = "SRClosingWarningEvent";
        public const string SRSLAReactionExceededEvent = "SRSLAReactionExceededEvent";
        public const string SRSLAClosureExceededEvent = "SRSLAClosureExceededEvent";
        //Financial Products
        public const string SysEvFPCreatedInOC = "SysEvFPCreatedInOC";
        public const string SysEvFPLinkedToOC = "SysEvFPLinkedToOC";
        public const string SysEvFPUnlinkedFromOC = "SysEvFPUnlinkedFromOC";
        /// <summary>
        /// SysEvFPTxnsSyncSucceded and SysEvFPTxnsSyncFailed use "Txns", but
        /// SysEvFPTxnPartiallyFailed uses "Txn". A prefix test on "SysEvFPTxnsSync" therefore
        /// leaves out the partial-failure value.
        /// </summary>
        public const string SysEvFPTxnsSyncSucceded = "SysEvFPTxnsSyncSucceded";
        public const string SysEvFPTxnsSyncFailed = "SysEvFPTxnsSyncFailed";
        public const string SysEvFPTxnPartiallyFailed = "SysEvFPTxnPartiallyFailed";
        public const string SysEvFPRulesViolated = "SysEvFPRulesViolated";
        public const string SysEvFPUnavailableInOC = "SysEvFPUnavailableInOC";
        public const string SysEventAPIResponded = "SysEventAPIResponded";
        public const string SysEvUserDeleted = "SysEvUserDeleted";
        public const string SysEvUserDisabled = "SysEvUserDisabled";
        public const string SysEvUserEnabled = "SysEvUserEnabled";
        public const string SysEvCustomerOrgDisenrolled = "SysEvCustomerOrgDisenrolled";
        public const string SysEvBankOrgCreated = "SysEvBankOrgCreated";
        public const string SysEvOrgIndivPartyBirthday = "SysEvOrgIndivPartyBirthday";
        /// <summary>
        /// SyEvOrgGroupModified begins with "SyEv", so a filter on the "SysEv" prefix does not
        /// include it.
        /// </summary>
        public const string SyEvOrgGroupModified = "SyEvOrgGroupModified";
        public const string SysEvPartyContactAdded = "SysEvPartyContactAdded";
        public const string SysEvPartyContactChanged = "SysEvPartyContactChanged";
        public const string SysEvPartyContactVerified = "SysEvPartyContactVerified";
        /// <summary>
        /// The three CIF sync outcomes use two stems: "SysEvCIFSync" for success and failure, and
        /// "SysEvCIFSyn" for partial failure. "SysEvCIFSyn" is a prefix of all three values, but
        /// "SysEvCIFSync" is a prefix of only two.
        /// </summary>
        public const string SysEvCIFSyncSucceeded = "SysEvCIFSyncSucceeded";
        public const string SysEvCIFSyncFailed = "SysEvCIFSyncFailed";
        public const string SysEvCIFSynPartiallyFailed = "SysEvCIFSynPartiallyFailed";
        public const string SysEvCoreBankingCIFUpdated = "SysEvCoreBankingCIFUpdated";

        //TxLogs
        public const string LogSessionCreated = "LogSessionCreated";
        public const string LogSessionRequest = "LogSessionRequest";
        public const string LogSessionRequestResult = "LogSessionRequestResult";
        public const string LogSessionRequestTrace = "LogSessionRequestTrace";
        public const string LogSessionTerminated = "LogSessionTerminated";
        //Limits Events
        public const string SysEvLimitViolated = "SysEvLimitViolated";
        public const string SysEvLimitException = "SysEvLimitException";
        public const string SysEvAccrueLimitFailed = "SysEvAccrueLimitFailed";
        public const string SysEvCriticalLimitAccrualFailed = "SysEvCriticalLimitAccrualFailed";
        //Beneficiary Events
        public const string SysEvBeneficiaryCreated = "SysEvBeneficiaryCreated";
        public const string SysEvBeneficiaryUpdated = "SysEvBeneficiaryUpdated";
        public const string SysEvBeneficiaryDeleted = "SysEvBeneficiaryDeleted";
        //Loyalty Events
        public const string SysEvLoyaltyRedemptionExecuted = "SysEvLoyaltyRedemptionExecuted";
        public const string SysEvLoyaltyBalanceAlmostExpired = "SysEvLoyaltyBalanceAlmostExpired";
        public const string SysEvLoyaltyBalanceExpired = "SysEvLoyaltyBalanceExpired";

        /// <summary>
        /// This unheaded block mixes password, session and transaction values. For example,
        /// SysEvTxTxnStdBankExecuted extends the StdBank family above, and SysEvCreateSession sits
        /// beside the password lock values.
        /// </summary>
        public const string SysEvPasswordResetSucceeded = "SysEvPasswordResetSucceeded";
        public const string SysEvAuthMethodOnHold = "SysEvAuthMethodOnHold";
        public const string SysEvPasswordTempLocked = "SysEvPasswordTempLocked";
        public const string SysEvPasswordPermLocked = "SysEvPasswordPermLocked";
        public const string SysEvCreateSession = "SysEvCreateSession";
        public const string SysEvTxTxnStdBankExecuted = "SysEvTxTxnStdBankExecuted";
        public const string SysEvInsufficientFunds = "SysEvInsufficientFunds";
        public const string SysEvTxTxnStdBankPartiallyFailed = "SysEvTxTxnStdBankPartiallyFailed";
        public const string SysEvFTIntraBankExecuted = "SysEvFTIntraBankExecuted";
        public const string SysEvInterestsPosted = "SysEvInterestsPosted";
        public const string SysEvOutboundCheckCleared = "SysEvOutboundCheckCleared";
        public const string SysEvCashDeposited = "SysEvCashDeposited";
        public const string SysEvSalaryCredited = "SysEvSalaryCredited";
        public const string SysEvFeesPosted = "SysEvFeesPosted";
        public const string SysEvIncomingTransferExecuted = "SysEvIncomingTransferExecuted";
        public const string SysEvOutboundTransferTransmitted = "SysEvOutboundTransferTransmitted";

        /// <summary>
        /// SysEvAuthTicketExpired is a separate key from SysEvAuthTicketValidationFailed in the
        /// auth block, though both start with "SysEvAuthTicket".
        /// </summary>
        public const string SysEvAuthTicketExpired = "SysEvAuthTicketExpired";
        public const string SysEvTopologyAccessBreached = "SysEvTopologyAccessBreached";
        public const string SysEvFeesTicketValidationFailed = "SysEvFeesTicketValidationFailed";


        public const string SysEvCustomerOrgDeactivated = "SysEvCustomerOrgDeactivated";


        public const string SysEvEnrollmentEmailResent = "SysEvEnrollmentEmailResent";
        public const string SysEvUserPermissionsViolated = "SysEvUserPermissionsViolated";
        public const string SysEvADAdminNotAuthorized = "SysEvADAdminNotAuthorized";
        public const string SysEvOrgInfoRetrieved = "SysEvOrgInfoRetrieved";
        public const string SysEvOrgInfoUpdated = "SysEvOrgInfoUpdated";
        public const string SysEvUserPermissionSetApplied = "SysEvUserPermissionSetApplied";
        public const string SysEvFPLinkUpdated = "SysEvFPLinkUpdated";
        public const string SysEvUserDevicesUpdated = "SysEvUserDevicesUpdated";
        /// <summary>
        /// The SysEvResetPWD and SysEvResetPSQ pairs are keys of their own. They are distinct from
        /// the SysEvPasswordReset values and from the SysEvPSQ creation, update and blocked values
        /// in the auth block.
        /// </summary>
        public const string SysEvResetPWDSucceeded = "SysEvResetPWDSucceeded";
        public const string SysEvResetPWDFailed = "SysEvResetPWDFailed";
        public const string SysEvResetPSQSucceeded = "SysEvResetPSQSucceeded";
        public const string SysEvResetPSQFailed = "SysEvResetPSQFailed";
        public const string SysEvUserAuthMethodsDeprovisioned = "SysEvUserAuthMethodsDeprovisioned";
        public const string SysEvOrgDeletedFromGroup = "SysEvOrgDeletedFromGroup";
        public const string SysEvSessionLogsRetrieved = "SysEvSessionLogsRetrieved";
        public const string SysEvSessionsRetrieved = "SysEvSessionsRetrieved";
        public const string SysEvAllSessionsKilled = "SysEvAllSessionsKilled";
        public const string SysEvSessionsKilled = "SysEvSessionsKilled";
        public const string SRContentCommentedEvent = "SRContentCommentedEvent";
        public const string SysEvSessionDetailsRetrieved = "SysEvSessionDetailsRetrieved";
        public const string SysEvAuditRecordsRetrieved = "SysEvAuditRecordsRetrieved";
        public const string SysEvAuditRecordsExportedToExcel = "SysEvAuditRecordsExportedToExcel";
        public const string SysEvNotificationsRetrieved = "SysEvNotificationsRetrieved";
        public const string SysEvCacheReloaded = "SysEvCacheReloaded";

        public const string SysEvOCUsernameNotFound = "SysEvOCUsernameNotFound";
        public const string SysEvCIFNotFound = "SysEvCIFNotFound";
        public const string SysEvManageFPOrgPermFailed = "SysEvManageFPOrgPermFailed";
        public const string RaiseNotificationEvent = "RaiseNotificationEvent";


        public const string AppCanvasUpdatedEvent = "AppCanvasUpdatedEvent";

        public const string EmailVerifiedEvent = "EmailVerifiedEvent";
        public const string EmailVerifFailedEvent = "EmailVerifFailedEvent";

        /// <summary>
        /// PayerCreatedEvent and PayersCreatedEvent further down differ by one letter and are
        /// separate keys.
        /// </summary>
        public const string PayerCreatedEvent = "PayerCreatedEvent";
        public const string OrgExternalStatusUpdatedEvent = "OrgExternalStatusUpdatedEvent";
        public const string OrgInfoUpdatedEvent = "OrgInfoUpdatedEvent";
        public const string OrgCreatedEvent = "OrgCreatedEvent";
        public const string EmailVerificationSentEvent = "EmailVerificationSentEvent";
        public const string ByRefGeneratedEvent = "ByRefGeneratedEvent";
        public const string BillsReleasedEvent = "BillsReleasedEvent";
        public const string BillsCancelledEvent = "BillsCancelledEvent";
        public const string ExternalPaymentReleasedEvent = "ExternalPaymentReleasedEvent";
        public const string ExternalRefundReleasedEvent = "ExternalRefundReleasedEvent";
        public const string BillsDeletedEvent = "BillsDeletedEvent";
        public const string ReconRunAbortEvent = "ReconRunAbortEvent";
        public const string ReconRunCompletedEvent = "ReconRunCompletedEvent";
        public const string CriticalSystemErrorOccurredEvent = "CriticalSystemErrorOccurredEvent";
        public const string BillsExpiryWarningEvent = "BillsExpiryWarningEvent";
        public const string BillsExpiredEvent = "BillsExpiredEvent";
        public const string BillsDeadlineReachedEvent = "BillsDeadlineReachedEvent";
        public const string BillsDeadlineWarningReachedEvent = "BillsDeadlineWarningReachedEvent";
        /// <summary>
        /// Commit and initiate each have a Failed value and a Succeeded value, declared Failed
        /// first. A handler must list both to see either outcome.
        /// </summary>
        public const string CommitPaymentFailedEvent = "CommitPaymentFailedEvent";
        public const string CommitPaymentSucceededEvent = "CommitPaymentSucceededEvent";
        public const string InitiatePaymentFailedEvent = "InitiatePaymentFailedEvent";
        public const string InitiatePaymentSucceededEvent = "InitiatePaymentSucceededEvent";
        public const string PaymentNotificationInitiatedEvent = "PaymentNotificationInitiatedEvent";
        public const string CancelPaymentSucceededEvent = "CancelPaymentSucceededEvent";

        /// <summary>
        /// PaymentTypeSubmissionDeletedEvent and PaymentTypeSubmittedEvent share the "PaymentType"
        /// prefix with PaymentTypeDeletedEvent but are separate keys. Matching on the full constant
        /// avoids confusing submission events with events on the payment type itself.
        /// </summary>
        public const string PaymentTypeDeletedEvent = "PaymentTypeDeletedEvent";
        public const string PaymentTypeArchivedEvent = "PaymentTypeArchivedEvent";
        public const string PaymentTypeSubmissionDeletedEvent = "PaymentTypeSubmissionDeletedEvent";
        public const string PaymentTypePublishedEvent = "PaymentTypePublishedEvent";
        public const string PaymentTypeEnabledEvent = "PaymentTypeEnabledEvent";
        public const string PaymentTypeDisabledEvent = "PaymentTypeDisabledEvent";
        public const string PayersCreatedEvent = "PayersCreatedEvent";
        public const string AutoRegisterPayersSucceededEvent = "AutoRegisterPayersSucceededEvent";
        public const string AutoRegisterPayersFailedEvent = "AutoRegisterPayersFailedEvent";
        public const string PayeeEnrolledEvent = "PayeeEnrolledEvent";
        public const string PaymentTypeSubmittedEvent = "PaymentTypeSubmittedEvent";
        /// <summary>
        /// Merchant groups, merchants and stores each get added, enabled, updated, disabled and
        /// deleted values, spread over the lines below. Terminals use TerminalAddedEvent,
        /// TerminalDeactivatedEvent, TerminalDeletedEvent and TerimalUpdatedEvent. The last begins
        /// with "Terimal", so a "Terminal" prefix match does not include it.
        /// </summary>
        public const string MerchantGroupAddedEvent = "MerchantGroupAddedEvent";
        public const string MerchantAddedEvent = "MerchantAddedEvent";
        public const string StoreAddedEvent = "StoreAddedEvent";
        public const string OperatorAddedEvent = "OperatorAddedEvent";
        public const string PaymentTypeRejectedEvent = "PaymentTypeRejectedEvent";
        /// <summary>
        /// Business day values use both the spelled-out "BusinessDay" and the short "BD", as in
        /// NewBusinessDayInstancesGeneratedEvent beside NextBDInstanceNotAvailableEvent. Text
        /// searches need both forms.
        /// </summary>
        public const string NewBusinessDayInstancesGeneratedEvent = "NewBusinessDayInstancesGeneratedEvent";
        public const string MultipleNextInLineBDInstancesFoundEvent = "MultipleNextInLineBDInstancesFoundEvent";
        public const string ErrorGeneratingBDInstancesEvent = "ErrorGeneratingBDInstancesEvent";
        public const string NextBDInstanceNotAvailableEvent = "NextBDInstanceNotAvailableEvent";
        public const string NextInLineBDInstanceCacheUpdatedEvent = "NextInLineBDInstanceCacheUpdatedEvent";
        public const string CutOffsSkippedEvent = "CutOffsSkippedEvent";
        public const string AutoCutOffEnabledEvent = "AutoCutOffEnabledEvent";
        public const string AutoCutOffDisabledEvent = "AutoCutOffDisabledEvent";
        public const string NextInLineCutOffCancelledEvent = "NextInLineCutOffCancelledEvent";
        public const string NewNextInLineBDInstanceEvent = "NewNextInLineBDInstanceEvent";
        public const string NextInLineCutOffCancellationReversedEvent = "NextInLineCutOffCancellationReversedEvent";
        public const string PaymentTransactionsExpiredEvent = "PaymentTransactionsExpiredEvent";
        public const string PayeeActivatedEvent = "PayeeActivatedEvent";
        public const string TerminalAddedEvent = "TerminalAddedEvent";
        public const string TerminalDeactivatedEvent = "TerminalDeactivatedEvent";
        public const string TerminalDeletedEvent = "TerminalDeletedEvent";
        public const string MerchantGroupEnabledEvent = "MerchantGroupEnabledEvent";
        public const string MerchantEnabledEvent = "MerchantEnabledEvent";
        public const string StoreEnabledEvent = "StoreEnabledEvent";
        public const string MerchantGroupUpdatedEvent = "MerchantGroupUpdatedEvent";
        public const string MerchantUpdatedEvent = "MerchantUpdatedEvent";
        public const string StoreUpdatedEvent = "StoreUpdatedEvent";
        public const string TerimalUpdatedEvent = "TerimalUpdatedEvent";
        public const string MerchantGroupDisabledEvent = "MerchantGroupDisabledEvent";
        public const string MerchantDisabledEvent = "MerchantDisabledEvent";
        public const string StoreDisabledEvent = "StoreDisabledEvent";
        public const string MerchantGroupDeletedEvent = "MerchantGroupDeletedEvent";
        public const string MerchantDeletedEvent = "MerchantDeletedEvent";
        public const string StoreDeletedEvent = "StoreDeletedEvent";
        public const string ForgotPWDEmailSentEvent = "ForgotPWDEmailSentEvent";
        public const string PayeeEnabledEvent = "PayeeEnabledEvent";
        public const string PayeeDisabledEvent = "PayeeDisabledEvent";
        public const string PayeeDeletedEvent = "PayeeDeletedEvent";
        public const string PayeeUpdatedEvent = "PayeeUpdatedEvent";
        public const string PayerEnabledEvent = "PayerEnabledEvent";
        public const string PayerDisabledEvent = "PayerDisabledEvent";
        public const string PayerDeletedEvent = "PayerDeletedEvent";
        /// <summary>
        /// OperatorActivationInitiatedEvent and TerminalActivationInitiatedEvent are separate keys
        /// from POSOperatorActivatedEvent and POSActivatedEvent near the top.
        /// </summary>
        public const string OperatorDeactivatedEvent = "OperatorDeactivatedEvent";
        public const string OperatorDeletedEvent = "OperatorDeletedEvent";
        public const string OperatorActivationInitiatedEvent = "OperatorActivationInitiatedEvent";
        public const string TerminalActivationInitiatedEvent = "TerminalActivationInitiatedEvent";
        /// <summary>
        /// Four values name a cut-off that errored or could not run:
        /// ErrorExecutingManualCutOffEvent, ErrorExecutingCutOffEvent, UnableToExecuteCutOffEvent
        /// and CouldNotExecuteCutOffEvent. CutOffExecutedEvent and CutOffExecutionCompletedEvent
        /// are likewise two separate keys.
        /// </summary>
        public const string ManualCutOffBDInstanceCreatedEvent = "ManualCutOffBDInstanceCreatedEvent";
        public const string ErrorExecutingManualCutOffEvent = "ErrorExecutingManualCutOffEvent";
        public const string ErrorExecutingCutOffEvent = "ErrorExecutingCutOffEvent";
        public const string CutOffExecutedEvent = "CutOffExecutedEvent";
        public const string UnableToExecuteCutOffEvent = "UnableToExecuteCutOffEvent";
        public const string CutOffExecutionCompletedEvent = "CutOffExecutionCompletedEvent";
        public const string AutoGenerationOfBusinessDayInstanceEvent = "AutoGenerationOfBusinessDayInstanceEvent";
        public const string AutoGenerationOfBusinessDayInstanceFailedEvent = "AutoGenerationOfBusinessDayInstanceFailedEvent";
        public const string CouldNotExecuteCutOffEvent = "CouldNotExecuteCutOffEvent";
        public const string PayerActivatedEvent = "PayerActivatedEvent";
        public const string PayerDeactivatedEvent = "PayerDeactivatedEvent";
        public const string POSPartnerInvitedEvent = "POSPartnerInvitedEvent";
        public const string POSPartnerLinkedEvent = "POSPartnerLinkedEvent";
        public const string POSPartnerUnlinkedEvent = "POSPartnerUnlinkedEvent";
        /// <summary>
        /// The clear-exception, resurrect and reverse payment values come in adjacent
        /// Succeeded/Failed pairs.
        /// </summary>
        public const string CriticalReconExceptionsOccurredEvent = "CriticalReconExceptionsOccurredEvent";
        public const string ClearExceptionPaymentSucceededEvent = "ClearExceptionPaymentSucceededEvent";
        public const string ClearExceptionPaymentFailedEvent = "ClearExceptionPaymentFailedEvent";
        public const string ResurrectPaymentSucceededEvent = "ResurrectPaymentSucceededEvent";
        public const string ResurrectPaymentFailedEvent = "ResurrectPaymentFailedEvent";
        public const string ReversePaymentSucceededEvent = "ReversePaymentSucceededEvent";
        public const string ReversePaymentFailedEvent = "ReversePaymentFailedEvent";
        public const string SettlementCompletedEvent = "SettlementCompletedEvent";
        public const string SettledPostingsPublishedEvent = "SettledPostingsPublishedEvent";
        public const string SRCancelledByOperatorEvent = "SRCancelledByOperatorEvent";
        public const string SRCancelledByClientEvent = "SRCancelledByClientEvent";
        public const string RefundPaymentSucceededEvent = "RefundPaymentSucceededEvent";
        /// <summary>
        /// UnverifiedUserDisabledEvent and DisabledUnverifiedUserFailedEvent order their words
        /// differently, so neither value is a prefix of the other.
        /// </summary>
        public const string UnverifiedUserDisabledEvent = "UnverifiedUserDisabledEvent";
        public const string DisabledUnverifiedUserFailedEvent = "DisabledUnverifiedUserFailedEvent";
        public const string TransactionNotifiedEvent = "TransactionNotifiedEvent";
        public const string SettlementInstructionsPerformedEvent = "SettlementInstructionsPerformedEvent";
        public const string AccountActivityNotifiedEvent = "AccountActivityNotifiedEvent";
        public const string ExternalPaymentLoggedEvent = "ExternalPaymentLoggedEvent";

        /// <summary>
        /// Shortcut values mix singular and plural: ShortcutGeneratedEvent and
        /// ShortcutEditedExpiryDateEvent versus ShortcutsDeletedEvent and
        /// ShortcutsStatusChangedEvent. A prefix test on "Shortcut" catches all four, but one on
        /// "Shortcuts" catches only two.
        /// </summary>
        public const string ShortcutGeneratedEvent = "ShortcutGeneratedEvent";
        public const string ShortcutsDeletedEvent = "ShortcutsDeletedEvent";
        public const string ShortcutEditedExpiryDateEvent = "ShortcutEditedExpiryDateEvent";
        public const string ShortcutsStatusChangedEvent = "ShortcutsStatusChangedEvent";
        public const string PaymentCodesGeneratedEvent = "PaymentCodesGeneratedEvent";
        public const string ReconResultsNotifiedEvent = "ReconResultsNotifiedEvent";
        public const string ExternalBillTransactionsLoggedEvent = "ExternalBillTransactionsLoggedEvent";
        public const string FIFilesNotifiedEvent = "FIFilesNotifiedEvent";
    }
}

/*
 * Two enums supply integer codes: one for the microservices and one for the object kinds whose
 * statuses and status history are kept. Both number their members by position from an explicit
 * zero. Adding new members at the end keeps every existing value, while inserting or reordering
 * earlier shifts all later ones.
 */
using System.Collections.Generic;

namespace TorneBex.Common
{
    /// <summary>
    /// Represents list of our Microservices
    /// </summary>
    public enum Microservices
    {
        /// <summary>
        /// Only the first member is numbered. Later members count up from zero by position, so
        /// DorroRio is 11, and inserting or reordering members shifts every later value.
        /// </summary>
        TxMediator = 0,
        /// <summary>
        /// TxNotification is 1, one past TxMediator, so the integer form of every member depends on
        /// where it sits in this list.
        /// </summary>
        TxNotification,
        TxBillCore,
        TxPaymentExchange,
        TxMembership,
        TxDataMart,
        TxAudit,
        TxFinance,
        TxServiceRequest,
        TxGate,
        TxShortcut,
        DorroRio

    }

    /// <summary>
    /// List of objects that required to have statuses and archive statuses history
    /// </summary>
    public enum TxObjectSt
    {
        //From Audit
        TransactionAuthReconciliationSt = 0,

        //From Org
        AuthLevelSt,
        /// <summary>
        /// The Org group runs from AuthLevelSt = 1, so UserAuthMethodSt is 2 and CurrencySt, at the
        /// end of the group, is 18.
        /// </summary>
        UserAuthMethodSt,
        OTPSt,
        BenGroupSt,
        BenSt,
        BackendSt,
        ChannelSt,
        PlatformSt,
        AppSt,
        PayerIdentifierSt,
        AppVersionSt,
        AppReleaseSt,
        ParentActivityTypeSt,
        ActivityTypeSt,
        ActivitySt,
        ActivityGroupSt,
        MenuItemSt,
        CurrencySt,

        /// <summary>
        /// ListSt, ListItemSt and SyncObjectLoadSt carry on the Org run as 19, 20 and 21. The blank
        /// line above them starts no new numbering.
        /// </summary>
        ListSt,
        ListItemSt,
        SyncObjectLoadSt,

        //From Billing
        FeeTypeSt,
        /// <summary>
        /// The Billing group continues the count from FeeTypeSt = 22 through PeriodicitySt = 33.
        /// </summary>
        FeeTicketSt,
        ParentFPTypeSt,
        ClassSt,
        LimitDefinitionSt,
        LimitPeriodicitySt,
        NodeImplicitLimitSt,
        NodeLimitProvisionSt,
        NodeLimitSt,
        NodeLimitThresholdSt,
        ImplicitThresholdSt,
        PeriodicitySt,

        //From Notification
        SysEventSubscriptionSt,
        /// <summary>
        /// The Notification group takes 34 (SysEventSubscriptionSt) through 39
        /// (SysEventSubscriptionChannelSt).
        /// </summary>
        SysEventSt,
        NotificationChannelSt,
        NotificationLanguageSt,
        NotificationSt,
        SysEventSubscriptionChannelSt,

        //From MembershipModels
        OrgTypeSt,
        /// <summary>
        /// The Membership group takes 40 (OrgTypeSt) through 58 (UserDeviceSt). A new member here
        /// would shift every later group.
        /// </summary>
        ParentOrgTypeSt,
        OrgSt,
        OrgGroupSt,
        MandateSt,
        PartySt,
        UserPartySt,
        OrgPartySt,
        PartyAddressTypeSt,
        PartyAddressSt,
        PartyContactSt,
        PartyIdentificationTypeSt,
        PartyIdentificationSt,
        PartyRelationshipTypeSt,
        PartyRelationshipSt,
        RoleSt,
        UserSt,
        DeviceSt,
        UserDeviceSt,

        //From ServiceRequest
        ReminderSt,
        /// <summary>
        /// The ServiceRequest group takes 59 (ReminderSt) through 70 (PartyAttributeSt).
        /// </summary>
        ReminderScheduleSt,
        ReminderScheduleExceptionSt,
        TaskTypeSt,
        SchedulerTaskSt,
        ServiceRequestSt,
        ServiceRequestFulfillmentSt,
        SRTypeSt,
        PartyContactTypeSt,
        OrgGroupOrgSt,
        PartyAttributeTypeSt,
        PartyAttributeSt,

        //From GatePayment Module
        MediaSt,
        /// <summary>
        /// The Gate payment group is the largest run. It takes 71 (MediaSt) through 111
        /// (PaymentTypeAcquirerExternalSt).
        /// </summary>
        PaymentServiceTypeSt,
        PaymentTypeSt,
        MediaTypeSt,
        BillingTypeSt,
        BillingCycleSt,
        PaymentIdentificationOptionSt,
        PayeeSt,
        ParentPaymentServiceTypeSt,
        SubscriptionPackageSt,
        PayerSt,
        BillSt,
        PayeeExternalSt,
        ParentOrgSt,
        BillBatchSt,
        PayerExternalSt,
        BillLockingSt,
        BillPaymentSt,
        BillRefundSt,
        PayeeSubscriptionPackageSt,
        PaymentSt,
        RefundSt,
        LinkedPartyContactSt,
        TransactionApprovalSt,
        TransactionExecutionSt,
        TransactionNotificationSt,
        TransactionReconciliationSt,
        TransactionSettlementSt,
        AuthorizationSt,
        AuthorizerSt,
        AuthorizerExternalSt,
        PaymentMethodSt,
        AppPaymentMethodSt,
        OrgDeviceSt,
        CardSt,
        ExtraInfoSt,
        AmountBreakdownTypeSt,
        PaymentTypeStaticSt,
        PaymentTypeVerificationSt,
        PaymentTypeSettingsTypeSt,
        PaymentTypeAcquirerExternalSt,

        // From Finance Module
        AccountTypeSt,
        /// <summary>
        /// The Finance group takes 112 (AccountTypeSt) through 129 (RunProcessReconGroupSt).
        /// SettlementInstructionsPerformedEvent follows as 130, even though it lacks the St suffix.
        /// </summary>
        BaseAccountSt,
        AccountSt,
        PostingSt,
        PostingTypeSt,
        FinancialEntrySt,
        FinancialEntryTypeSt,
        AccountTypeRelationshipTypeSt,
        ReconRunSt,
        FinancialEntryTypeRelationshipsTypeSt,
        CollectionAdviceSt,
        SettlementInstructionSt,
        SettlementAccountsSt,
        SettlementAdviceSt,
        PayerPIOSt,
        BillAttributeSt,
        RunProcessSt,
        RunProcessReconGroupSt,

        // From Finance Module - Events
        SettlementInstructionsPerformedEvent,

        // From Gate Payment - ExternalBillAttribute
        ExternalBillAttributeSt,

        // From Gate Payment - ExternalPaymentTypeSettingsType
        ExternalPaymentTypeSettingsTypeSt,

        // From Gate Payment - VBAN Adding
        VBANTypeSt,
        /// <summary>
        /// ExternalBillAttributeSt and ExternalPaymentTypeSettingsTypeSt are 131 and 132, and the
        /// VBAN members take 133 through 135.
        /// </summary>
        PaymentMethodVBANTemplateSt,
        PaymentMethodVBANSt,

        //From shortcut module
        ShortcutSt,
        /// <summary>
        /// The Shortcut group takes 136 (ShortcutSt) through 141 (ShortcutPackSt). It is the end of
        /// the enum, so adding members after it keeps all earlier values.
        /// </summary>
        ShortcutPackShortcutTypeInstanceSt,    
        ShortcutPackDeliveryChannelSt,        
        ShortcutPackShortcutContentSt,        
        ShortcutPackShortcutTypeSt,        
        ShortcutPackSt,        
    }
}

/*
 * Declares BackendTags, an enum naming backend areas; the enclosing class holds no state, so its
 * constructor gives an empty instance.
 */
namespace TorneBex.Common
{
    public class TxBackendConstants
    {
        public TxBackendConstants() { }
        /// <summary>
        /// Members take implicit values 0 to 25 in listed order, so inserting one shifts every
        /// later number.
        /// </summary>
        public enum BackendTags
        {
            TxAuthentication,
            TxEntitlement,
            TxPersona,
            TxAgnostic,
            TxAudit,
            TxBeneficiary,
            TxCMS,
            TxCustomerEvents,
            TxDataMart,
            TxEmail,
            TxFees,
            TxFinancialProducts,
            TxFundTransfer,
            TxLimits,
            TxLogs,
            TxLoyaltyManagement,
            TxMailBox,
            TxMediator,
            TxMetrics,
            TxNotification,
            TxPushNotification,
            TxReminder,
            TxScheduler,
            TxServiceRequest,
            TxSMS,
            TxTransaction
        }
    }
}

/*
 * Declares six DataContractSerializer types. Two are payee summaries that name a payee and count
 * its bills. Four are per-bill records with amounts, currency, due date and expiry date. Each ends
 * in a NotificationPartyInfo list. The four per-bill types have the same members but are separate
 * classes, so each is its own data contract and a change to one leaves the others' wire format
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TorneBex.Events.BillCore
{
    // Same shapes as the deadline classes in BillCoreEventContracts.cs: the Payees classes count
    // bills per payee, the others carry one bill each with its notification parties.
    [DataContract()]
    public class BillExpiredEventPayeesNotificationPartyInfo
    {
        /// <summary>
        /// Members have no Name or Order, so each is written under its property name and, by
        /// default, in alphabetical order. Renaming a property changes the wire format for every
        /// reader of the old name.
        /// </summary>
        [DataMember]
        public string PayeeName { get; set; }

        /// <summary>
        /// The count is nullable, so an absent count stays distinct from a count of zero.
        /// </summary>
        [DataMember]
        public int? NumberOfBillsExpired { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class BillExpiredEventPayersNotificationPartyInfo
    {
        /// <summary>
        /// BillId is a plain int, unlike the nullable amounts and dates, so if the member is
        /// missing it deserializes as 0 instead of null.
        /// </summary>
        [DataMember]
        public int BillId { get; set; }

        [DataMember]
        public List<BillIdentifier> BillIdentifiers { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public string PayerName { get; set; }

        /// <summary>
        /// decimal keeps money amounts exact, and null here means no amount was given rather than
        /// an amount of zero.
        /// </summary>
        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public decimal? TotalRemainingAmount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The contract does not fix a time zone. The DateTime Kind decides how
        /// DataContractSerializer writes the value: Utc with a Z, Local with an offset, Unspecified
        /// with neither.
        /// </summary>
        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? ExpiryDate { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class BillExpiryWarningEventPayeesNotificationPartyInfo
    {
        [DataMember]
        public string PayeeName { get; set; }

        /// <summary>
        /// The same null-versus-zero rule applies as for the expired count.
        /// </summary>
        [DataMember]
        public int? NumberOfBillsExpiryWarning { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class BillExpiryWarningEventPayersNotificationPartyInfo
    {
        [DataMember]
        public int BillId { get; set; }

        [DataMember]
        public List<BillIdentifier> BillIdentifiers { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public string PayerName { get; set; }

        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public decimal? TotalRemainingAmount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? ExpiryDate { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    /// <summary>
    /// This class has the same member set as the per-bill expiry classes but is a separate contract
    /// type. A member added here does not appear in those classes.
    /// </summary>
    [DataContract()]
    public class BillsCancelledEventNotificationPartyInfo
    {
        [DataMember]
        public int BillId { get; set; }

        [DataMember]
        public List<BillIdentifier> BillIdentifiers { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public string PayerName { get; set; }

        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public decimal? TotalRemainingAmount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? ExpiryDate { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    /// <summary>
    /// A member meant for every per-bill notification must be added to each of these four classes
    /// separately.
    /// </summary>
    [DataContract()]
    public class BillsReleasedEventNotificationPartyInfo
    {
        [DataMember]
        public int BillId { get; set; }

        [DataMember]
        public List<BillIdentifier> BillIdentifiers { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public string PayerName { get; set; }

        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public decimal? TotalRemainingAmount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// A null list is written as a nil element and an empty list as an element with no
        /// children, so consumers can tell the two apart.
        /// </summary>
        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }
}

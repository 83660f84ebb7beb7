/*
 * Defines four WCF data contracts for bill deadline notifications: a payee-level summary and a
 * per-bill payer record, each in a deadline-reached and a deadline-warning variant. The two payee
 * classes match member for member except for the count's name, and the two payer classes match
 * exactly. Mirroring a change in one class in its twin keeps the paired serialized shapes
 * identical. DataContractSerializer writes only members marked DataMember.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TorneBex.Events.BillCore
{
    [DataContract()]
    public class BillDeadlineReachedEventPayeesNotificationPartyInfo
    {
        [DataMember]
        public string PayeeName { get; set; }

        /// <summary>
        /// Nullable, so an unknown count stays null instead of reading as zero bills.
        /// </summary>
        [DataMember]
        public int? NumberOfBillsDeadlineReached { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class BillDeadlineReachedEventPayersNotificationPartyInfo
    {
        /// <summary>
        /// BillId is a plain int, so an unset id serializes as 0, while the amounts and dates below
        /// are nullable and can go out as null.
        /// </summary>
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

    [DataContract()]
    public class BillDeadlineWarningReachedEventPayeesNotificationPartyInfo
    {
        [DataMember]
        public string PayeeName { get; set; }

        /// <summary>
        /// Same role as NumberOfBillsDeadlineReached in the deadline-reached payee class; only the
        /// member name, and so the serialized element name, differs.
        /// </summary>
        [DataMember]
        public int? NumberOfBillsDeadlineWarningReached { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class BillDeadlineWarningReachedEventPayersNotificationPartyInfo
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

}

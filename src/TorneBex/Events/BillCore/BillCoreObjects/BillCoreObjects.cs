/*
 * Declares five data contracts for bill-core events: BillDetail, Bill, PayerObj,
 * PTDeletedPayeeInfo and an error entry keyed by external reference. BillDetail is not tied to a
 * bill id, so the event that carries it identifies the bill. Of the five, only Bill, PayerObj and
 * PTDeletedPayeeInfo end in a NotificationPartyInfo list.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TorneBex.Events.BillCore.BillCoreObjects
{
    /// <summary>
    /// The editable details of a bill; BillEditedEvent carries the old and the new one.
    /// </summary>
    [DataContract()]
    public class BillDetail
    {
        /// <summary>
        /// The amount and both dates are nullable, so a detail can leave any of them null, which
        /// stays distinct from zero or a real date.
        /// </summary>
        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public DateTime? ExpiryDate { get; set; }

        [DataMember]
        public List<BillIdentifier> BillIdentifiers { get; set; }
    }

    [DataContract()]
    public class Bill
    {
        [DataMember]
        public int BillId { get; set; }

        /// <summary>
        /// This member is serialized under this exact property name, so renaming it changes the
        /// contract for every reader.
        /// </summary>
        [DataMember]
        public string BillExternelReference { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public string PaymentCode { get; set; }

        [DataMember]
        public string PayerName { get; set; }

        [DataMember]
        public decimal? NetAmount { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class PayerObj
    {
        /// <summary>
        /// PayerId is a plain int, so a message without it reads as 0.
        /// </summary>
        [DataMember]
        public int PayerId { get; set; }

        [DataMember]
        public string PayerName { get; set; }

        [DataMember]
        public string PayerExternalReference { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    /// <summary>
    /// The payee of a payment type that was deleted, disabled or enabled.
    /// </summary>
    [DataContract()]
    public class PTDeletedPayeeInfo
    {
        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public string PayeeExternalReference { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class ExternalBillTransactionsLoggedEventErrorMessage
    {
        /// <summary>
        /// The entry pairs the bill's external reference with its error text and carries no bill
        /// id. The reference alone ties the error to a bill.
        /// </summary>
        [DataMember]
        public string BillExternalReference { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}

/*
 * Defines WCF data contracts for payment exchange events. They cover a tree of notification
 * recipients (POS partner, merchants, stores), payees, authorizers and actors, and success and
 * failure records for payment transactions. They also cover critical match exceptions and a
 * transaction notification with fees grouped by actor and currency. SuccessfulPaymentTransaction
 * and FailedPaymentTransaction list the same members, but the failure record makes TransactionId,
 * PostingDate and InitiationDate nullable.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events.PaymentExchange.PEObjects
{
    /// <summary>
    /// Pairs an actor's type tag and external reference with one notification party and a file
    /// handle string, unlike the list-based recipients below.
    /// </summary>
    [DataContract()]
    public class ActorNotificationPartyInfo
    {
        [DataMember]
        public string ActorTypeTag { get; set; }

        [DataMember]
        public string ActorExternalReference { get; set; }

        [DataMember]
        public string ActorName { get; set; }

        [DataMember]
        public string FileHandle { get; set; }

        [DataMember]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }


    /// <summary>
    /// Authorizer, Payee, Store, Merchant and POSPartner each carry a list of
    /// NotificationPartyInfo, so every level can have several contacts of its own.
    /// </summary>
    [DataContract()]
    public class Authorizer
    {
        [DataMember]
        public int AuthorizerId { get; set; }

        [DataMember]
        public string AuthorizerName { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

    }

    /// <summary>
    /// All five members are strings, so match results, mismatch details and both matched records
    /// arrive as preformatted text, not structured objects.
    /// </summary>
    [DataContract()]
    public class CriticalException
    {
        [DataMember]
        public string PaymentTxnRef { get; set; }
        [DataMember]
        public string MatchResults { get; set; }
        [DataMember]
        public string MismatchDetails { get; set; }
        [DataMember]
        public string SrcMatchRecord { get; set; }
        [DataMember]
        public string DstMatchRecord { get; set; }
    }

    /// <summary>
    /// One Value with per-language labels: each ExternalBillAttributeDetails pairs a LanguageCode
    /// with its Label, so one attribute can be shown in several languages.
    /// </summary>
    [DataContract()]
    public class ExternalBillAttribute
    {
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public List<ExternalBillAttributeDetails> ExternalBillAttributeDetails { get; set; }
    }

    [DataContract()]
    public class ExternalBillAttributeDetails
    {
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string Label { get; set; }


    }

    [DataContract()]
    public class FailedPaymentTransaction
    {
        /// <summary>
        /// Nullable here, unlike in SuccessfulPaymentTransaction, so a failed record can be sent
        /// without a transaction id.
        /// </summary>
        [DataMember]
        public long? TransactionId { get; set; }

        [DataMember]
        public string BillExternalRef { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The three amounts are independent nullable fields; this class does not derive
        /// TotalPaymentAmount from the other two, it carries whatever value was set.
        /// </summary>
        [DataMember]
        public decimal? PaymentAmount { get; set; }

        [DataMember]
        public decimal? PayerFeesAmount { get; set; }

        [DataMember]
        public decimal? TotalPaymentAmount { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public int PaymentTypeId { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public int? PaymentOptionId { get; set; }

        [DataMember]
        public string PaymentOptionName { get; set; }

        [DataMember]
        public string PaymentMethodName { get; set; }

        /// <summary>
        /// Local kind: the MongoDB driver stores UTC and converts back to local time on read, so a
        /// value saved in one time zone and read in another denotes the same instant at a shifted
        /// clock time.
        /// </summary>
        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? BusinessDay { get; set; }

        [DataMember]
        public decimal? BusinessDayInstance { get; set; }

        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? PostingDate { get; set; }

        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? InitiationDate { get; set; }

        [DataMember]
        public List<ExternalBillAttribute> ExternalBillAttributes { get; set; }
    }

    /// <summary>
    /// Merchant nests its Stores and POSPartner nests its Merchants, so one POSPartner object
    /// carries the whole partner, merchant and store tree with contacts at every level.
    /// </summary>
    [DataContract()]
    public class Merchant
    {
        [DataMember]
        public int MerchantOrgId { get; set; }

        [DataMember]
        public string MerchantName { get; set; }

        [DataMember]
        public List<Store> Stores { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class Payee
    {
        [DataMember]
        public int PayeeOrgId { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

    }

    [DataContract()]
    public class POSPartner
    {
        [DataMember]
        public int MerchantGroupOrgId { get; set; }

        [DataMember]
        public string MerchantGroupName { get; set; }

        [DataMember]
        public List<Merchant> Merchants { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }


    [DataContract()]
    public class Store
    {
        [DataMember]
        public int StoreOrgId { get; set; }

        [DataMember]
        public string StoreName { get; set; }

        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class SuccessfulPaymentTransaction
    {
        /// <summary>
        /// Non-nullable here, so an unset id serializes as 0; PostingDate and InitiationDate are
        /// likewise non-nullable and default to DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public long TransactionId { get; set; }

        [DataMember]
        public string BillExternalRef { get; set; }

        [DataMember]
        public string PaymentTxnRef { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public decimal? PaymentAmount { get; set; }

        [DataMember]
        public decimal? PayerFeesAmount { get; set; }

        [DataMember]
        public decimal? TotalPaymentAmount { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public int PaymentTypeId { get; set; }

        [DataMember]
        public string PaymentTypeName { get; set; }

        [DataMember]
        public int? PaymentOptionId { get; set; }

        [DataMember]
        public string PaymentOptionName { get; set; }

        [DataMember]
        public string PaymentMethodName { get; set; }

        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? BusinessDay { get; set; }

        [DataMember]
        public decimal? BusinessDayInstance { get; set; }

        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime PostingDate { get; set; }

        [DataMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime InitiationDate { get; set; }

        [DataMember]
        public List<ExternalBillAttribute> ExternalBillAttributes { get; set; }
    }

    /// <summary>
    /// Names an actor involved in the transaction by type tag, type name and external reference,
    /// with no contact data or amounts.
    /// </summary>
    [DataContract()]
    public class TransactionNotifiedActor
    {
        [DataMember]
        public string ActorTypeTag { get; set; }
        [DataMember]
        public string ActorTypeName { get; set; }
        [DataMember]
        public string ActorExternalReference { get; set; }
    }
    /// <summary>
    /// Fees are grouped by actor and then by currency: TransactionNotifiedFees holds a list of
    /// these, and each holds its own list of per-currency amounts.
    /// </summary>
    [DataContract()]
    public class TransactionNotifiedActorFees
    {
        [DataMember]
        public string ActorTypeTag { get; set; }
        [DataMember]
        public string ActorOrgName { get; set; }
        [DataMember]
        public string ActorOrgExternalReference { get; set; }
        [DataMember]
        public List<TransactionNotifiedFeeAmount> FeeAmounts { get; set; }
    }
    /// <summary>
    /// Pay and receive totals are kept apart, not netted: an actor owing 10.00 and due 4.00 in one
    /// currency shows both figures instead of 6.00.
    /// </summary>
    [DataContract()]
    public class TransactionNotifiedFeeAmount
    {
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public decimal TotalAmountsToPay { get; set; }
        [DataMember]
        public decimal TotalAmountsToReceive { get; set; }
    }
    [DataContract()]
    public class TransactionNotifiedFees
    {
        [DataMember]
        public List<TransactionNotifiedActorFees> ActorFees { get; set; }
    }
    /// <summary>
    /// Amounts, ids and flags are non-nullable, so absent values serialize as 0 or false;
    /// BusinessDay and PostingDate stay nullable while InitiationDate does not.
    /// </summary>
    [DataContract()]
    public class TransactionNotifiedTransaction
    {
        [DataMember]
        public long TransactionId { get; set; }
        [DataMember]
        public string PaymentTxnRef { get; set; }
        /// <summary>
        /// The six Is flags are independent booleans, so a transaction can be marked, for example,
        /// both reversal and bulk; nothing here rejects combinations.
        /// </summary>
        [DataMember]
        public bool IsReversal { get; set; }
        [DataMember]
        public bool IsRefund { get; set; }
        [DataMember]
        public bool IsReplay { get; set; }
        [DataMember]
        public bool IsResurrect { get; set; }
        [DataMember]
        public bool IsBulk { get; set; }
        [DataMember]
        public bool IsComposite { get; set; }
        [DataMember]
        public string ActivityTag { get; set; }
        [DataMember]
        public string Context { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public decimal PaymentAmount { get; set; }
        [DataMember]
        public decimal PayerFeesAmount { get; set; }
        [DataMember]
        public decimal TotalPaymentAmount { get; set; }
        [DataMember]
        public int PaymentTypeId { get; set; }
        [DataMember]
        public string PaymentTypeName { get; set; }
        [DataMember]
        public int? PaymentOptionId { get; set; }
        [DataMember]
        public string PaymentOptionName { get; set; }
        [DataMember]
        public string PaymentMethodTag { get; set; }
        [DataMember]
        public string PaymentMethodName { get; set; }
        [DataMember]
        public string BillExternalRef { get; set; }
        /// <summary>
        /// These DateTime members carry no BsonDateTimeOptions, so if stored through the MongoDB
        /// driver they follow its default UTC handling rather than the Local kind used in the
        /// payment records.
        /// </summary>
        [DataMember]
        public DateTime? BusinessDay { get; set; }
        [DataMember]
        public decimal? BusinessDayInstance { get; set; }
        [DataMember]
        public DateTime? PostingDate { get; set; }
        [DataMember]
        public DateTime InitiationDate { get; set; }
        /// <summary>
        /// Fees and Actors share ActorTypeTag and an external-reference field but hold no object
        /// references to each other.
        /// </summary>
        [DataMember]
        public TransactionNotifiedFees Fees { get; set; }
        [DataMember]
        public List<TransactionNotifiedActor> Actors { get; set; }

    }
}

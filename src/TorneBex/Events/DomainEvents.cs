/*
 * Declares the event payloads that the system's services exchange as WCF messages and store
 * through the MongoDB driver, as plain property bags with no behaviour. Every class except
 * ErrorDetail and LostJournalRecord carries SysEvId, SysEvTag, SysEvDate, SessionBase and
 * RequestBase. The rest of each class is what varies. Most classes are unwrapped message contracts
 * whose properties become separate body parts. Most of their DateTime fields are marked to come
 * back from MongoDB as local time. ErrorDetail and LostJournalRecord exist only as list elements
 * inside CriticalSystemErrorOccurredEvent and LostJournalRecordsRecordedEvent.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using System.Xml.Serialization;

namespace TorneBex.Events
{
    /// <summary>
    /// With IsWrapped set to false, WCF writes each MessageBodyMember directly into the SOAP body
    /// with no enclosing element named after the class. Adding, renaming or reordering a member
    /// therefore changes the wire shape that the other side must match.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class ExternalPaymentReleasedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// MongoDB stores BSON dates as UTC with millisecond precision. With Kind set to Local, the
        /// driver converts to UTC on write and back to the reading machine's local time on read, so
        /// ticks below a millisecond do not survive a round trip.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int BillId { get; set; }
        /// <summary>
        /// The payment here is identified only by this external reference string and by BillId,
        /// with no internal payment id, unlike the refund event below.
        /// </summary>
        [MessageBodyMember]
        public string PaymentExternalReference { get; set; }

        /// <summary>
        /// Amounts are decimal, so values such as 0.10 stay exact through arithmetic and
        /// serialization instead of picking up binary floating-point error.
        /// </summary>
        [MessageBodyMember]
        public decimal PaymentAmount { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime PaymentDate { get; set; }

        [MessageBodyMember]
        public string PaymentTypeName { get; set; }

        [MessageBodyMember]
        public decimal TotalRemainingAmount { get; set; }
        [MessageBodyMember]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Nullable, so a payment event can be sent with no due date at all. A null is stored and
        /// read back as null, and the Local kind conversion applies only when a value is present.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? DueDate { get; set; }
        [MessageBodyMember]
        public bool CanOverpay { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// This event carries a single NotificationPartyInfo, while the payee and payer events
        /// below carry a list. Code that fills or reads both kinds must handle the two shapes
        /// separately.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }

    /// <summary>
    /// Mirrors ExternalPaymentReleasedEvent field for field, except that it has refund fields and
    /// PaymentId in place of the payment fields and PaymentTypeName.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class ExternalRefundReleasedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int BillId { get; set; }
        [MessageBodyMember]
        public string RefundExternalReference { get; set; }

        [MessageBodyMember]
        public decimal RefundAmount { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime RefundDate { get; set; }

        [MessageBodyMember]
        public decimal TotalRemainingAmount { get; set; }
        /// <summary>
        /// Links the refund to an earlier payment by an integer id, whereas the payment event
        /// itself only exposes PaymentExternalReference.
        /// </summary>
        [MessageBodyMember]
        public int PaymentId { get; set; }
        [MessageBodyMember]
        public string CurrencyCode { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime? DueDate { get; set; }
        [MessageBodyMember]
        public bool CanOverpay { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }

    /// <summary>
    /// The four payee events (deleted, disabled, enabled, updated) declare the same members in the
    /// same order. Only the class name tells a consumer which change happened, so a change to one
    /// shape is usually needed in all four.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayeeDeletedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// A list, so a single payee event can be addressed to several notification parties. Null
        /// and an empty list are distinct values, and code reading this must handle both.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public int PayeeId { get; set; }

        [MessageBodyMember]
        public string PayeeName { get; set; }
    }

    /// <summary>
    /// Same payload as PayeeDeletedEvent. See the note there on keeping the payee events aligned.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayeeDisabledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public int PayeeId { get; set; }

        [MessageBodyMember]
        public string PayeeName { get; set; }
    }


    /// <summary>
    /// Same payload as PayeeDeletedEvent. See the note there on keeping the payee events aligned.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayeeEnabledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public int PayeeId { get; set; }

        [MessageBodyMember]
        public string PayeeName { get; set; }
    }


    /// <summary>
    /// Same payload as PayeeDeletedEvent. See the note there on keeping the payee events aligned.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayeeUpdatedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public int PayeeId { get; set; }

        [MessageBodyMember]
        public string PayeeName { get; set; }
    }

    /// <summary>
    /// Unlike PayerEnabledEvent, this carries no PayerId, so a consumer can identify the payer only
    /// through OrgId and PayerName.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayerDisabledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string PayerName { get; set; }
    }

    /// <summary>
    /// Same shape as PayerDisabledEvent, also without a PayerId.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayerDeletedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string PayerName { get; set; }
    }

    [MessageContract(IsWrapped = false)]
    public class PayerEnabledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        /// Of the three payer events, only this one carries a PayerId.
        /// </summary>
        [MessageBodyMember]
        public int PayerId { get; set; }

        [MessageBodyMember]
        public string PayerName { get; set; }
    }

    /// <summary>
    /// Batches several payers into one event through a list of BillCore payer objects, instead of
    /// emitting one event per payer. It carries no notification parties.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PayersCreatedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<BillCore.BillCoreObjects.PayerObj> Payers { get; set; }
    }


    /// <summary>
    /// Lists its notification parties in a property named NotificationPartyInfo, though the value
    /// is a list. It identifies the payment type both by a nullable integer id and by a RecordId
    /// string, so either can be absent.
    /// </summary>
    public class PaymentTypeDeletedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember]
        public string PayeeExternalReference { get; set; }
        [MessageBodyMember]
        public string PayeeName { get; set; }
        /// <summary>
        /// Nullable, so the event can describe a payment type that has no integer id, in which case
        /// RecordId and PaymentTypeName are what remain to identify it.
        /// </summary>
        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }
        [MessageBodyMember]
        public string RecordId { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
    }

    /// <summary>
    /// The disabled and enabled payment-type events have the same members. Both describe the payee
    /// through BillCore's PTDeletedPayeeInfo type, not through PayeeName and PayeeExternalReference
    /// strings.
    /// </summary>
    public class PaymentTypeDisabledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public BillCore.BillCoreObjects.PTDeletedPayeeInfo Payee { get; set; }
    }

    /// <summary>
    /// Declared with MessageContract but without IsWrapped = false, so the default of wrapped
    /// applies. Its body members are written inside a wrapper element, unlike the unwrapped
    /// contracts around it.
    /// </summary>
    [MessageContract]
    public class PaymentTypeEnabledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public BillCore.BillCoreObjects.PTDeletedPayeeInfo Payee { get; set; }
    }

    /// <summary>
    /// Combines payment-type identity (id, name, RecordId) with payee identity (external reference,
    /// name) and a notification party list. It adds the IsNewPaymentType flag, which no other class
    /// here has.
    /// </summary>
    public class PaymentTypePublishedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public string RecordId { get; set; }
        [MessageBodyMember]
        public string PayeeExternalReference { get; set; }
        [MessageBodyMember]
        public string PayeeName { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }
        /// <summary>
        /// Defaults to false when not set, so a producer must set it explicitly for the true case.
        /// </summary>
        [MessageBodyMember]
        public bool IsNewPaymentType { get; set; }
    }

    /// <summary>
    /// Carries both a RecordId and a nullable PaymentTypeId, so a rejection can refer to a
    /// submission even when no integer id exists.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PaymentTypeRejectedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        public string RecordId { get; set; }

        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }

        [MessageBodyMember]
        public string PaymentTypeName { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// The original payee info is needed in the case of payment type deletion request
        /// where it had to purge the data that would identify the payee name when rejecting
        /// for PAS internal consumption.
        /// Hence NotificationPartyInfo can have a null PartyName but has PartyId and PartyType.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        /// <summary>
        /// Per the note above, payee identity may be partly blanked in the party list. These two
        /// strings are separate fields, so their contents do not depend on what that list holds.
        /// </summary>
        [MessageBodyMember]
        public string PayeeName { get; set; }

        [MessageBodyMember]
        public string PayeeExternalReference { get; set; }
    }

    /// <summary>
    /// Has the same members as PaymentTypeDeletedEvent. Its SysEvDate has no BsonDateTimeOptions,
    /// so the MongoDB driver reads that date back with Kind Utc, not Local as in the other events.
    /// </summary>
    public class PaymentTypeSubmissionDeleted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember]
        public string PayeeExternalReference { get; set; }
        [MessageBodyMember]
        public string PayeeName { get; set; }
        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }
        [MessageBodyMember]
        public string RecordId { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
    }

    /// <summary>
    /// Carries two separate notification lists, one in NotificationPartyInfo and one in
    /// AdminNotificationPartyInfo, so a producer can target the two groups differently.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class PaymentTypeSubmittedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string RecordId { get; set; }
        [MessageBodyMember]
        public string PayeeName { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember]
        public string PayeeExternalReference { get; set; }

        [MessageBodyMember]
        public int? PaymentTypeId { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
        /// <summary>
        /// Independent of NotificationPartyInfo. A party present in both lists appears twice,
        /// because the code neither merges nor deduplicates them.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> AdminNotificationPartyInfo { get; set; }
    }

    /// <summary>
    /// A key-value pair used as an element of CriticalSystemErrorOccurredEvent.ErrorDetails.
    /// Because it lives in a list and not a dictionary, duplicate keys are allowed and their order
    /// is preserved.
    /// </summary>
    public class ErrorDetail
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Describes one range between two journal record ids, each with its own inclusive flag. For
    /// example, FromJournalRecId "a" with inclusive true and ToJournalRecId "b" with inclusive
    /// false gives a range that contains "a" but not "b". The ids are strings, so any ordering
    /// between them is left to the consumer.
    /// </summary>
    public class LostJournalRecord
    {
        public string FromJournalRecId { get; set; }
        public bool IsFromJournalRecIdInclusive { get; set; }
        public string ToJournalRecId { get; set; }
        public bool IsToJournalRecIdInclusive { get; set; }
    }

    /// <summary>
    /// Reports a failure by naming the reporting service and function in plain strings, along with
    /// the error details. It has no notification party list, unlike the payee and payer events.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class CriticalSystemErrorOccurredEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string MicroserviceName { get; set; }

        [MessageBodyMember]
        public string FunctionName { get; set; }

        /// <summary>
        /// Passed through as an opaque string; nothing in this type interprets it.
        /// </summary>
        [MessageBodyMember]
        public string SFMTag { get; set; }

        /// <summary>
        /// May be null or empty. Each entry is an ErrorDetail pair, and repeated keys are kept as
        /// separate entries.
        /// </summary>
        [MessageBodyMember]
        public List<ErrorDetail> ErrorDetails { get; set; }
    }

    /// <summary>
    /// Has no WCF or BSON attributes, so any serializer handles it with its defaults. If it is
    /// stored through the MongoDB driver, its DateTime fields come back with Kind Utc.
    /// </summary>
    public class InvalidJournalRecordRecTimeEvent
    {

        public string SysEvId { get; set; }

        public string SysEvTag { get; set; }

        public DateTime SysEvDate { get; set; }

        public SessionBase SessionBase { get; set; }

        public RequestBase RequestBase { get; set; }

        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        public string DeviceId { get; set; }

        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Paired with PreviousJournalRecordRecTime so a consumer can compare the two instants
        /// directly. Both are non-nullable and default to DateTime.MinValue when left unset.
        /// </summary>
        public DateTime JournalRecTime { get; set; }

        public DateTime PreviousJournalRecordRecTime { get; set; }
    }

    /// <summary>
    /// Same attribute-free shape as InvalidJournalRecordRecTimeEvent, with the two time fields
    /// replaced by a POS time and an EBPP time.
    /// </summary>
    public class InvalidLatestJournalRecordRecTimeEvent
    {

        public string SysEvId { get; set; }

        public string SysEvTag { get; set; }

        public DateTime SysEvDate { get; set; }

        public SessionBase SessionBase { get; set; }

        public RequestBase RequestBase { get; set; }

        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        public string DeviceId { get; set; }

        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Like the EBPP time below, this is a non-nullable DateTime. An unset value reads as
        /// DateTime.MinValue, not as missing.
        /// </summary>
        public DateTime POSLatestJournalRecTime { get; set; }

        public DateTime EBPPLatestJournalRecTime { get; set; }
    }

    /// <summary>
    /// Attribute-free like the two journal events above. Instead of timestamps, it reports gaps as
    /// a list of LostJournalRecord ranges for one device.
    /// </summary>
    public class LostJournalRecordsRecordedEvent
    {

        public string SysEvId { get; set; }

        public string SysEvTag { get; set; }

        public DateTime SysEvDate { get; set; }

        public SessionBase SessionBase { get; set; }

        public RequestBase RequestBase { get; set; }

        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        public string DeviceId { get; set; }

        public string DeviceSerialNumber { get; set; }

        /// <summary>
        /// Several disjoint ranges can be sent in one event. Each range's bounds are governed by
        /// its own inclusive flags, and this type does not check whether the ranges overlap.
        /// </summary>
        public List<LostJournalRecord> LostJournalRecords { get; set; }
    }



}

/*
 * Declares serializable message and event shapes with no behaviour: session and request context,
 * file sync counters, financial product descriptions, and a family of system event records.
 * SessionBase and RequestBase are embedded by reference in many events, so a change to either
 * reaches every event that carries them. Serialization is opt-in per member:
 * DataContract/DataMember for the WCF data contracts, MessageContract/MessageBodyMember for the
 * unwrapped SOAP messages, and BsonDateTimeOptions on most event dates for MongoDB storage. No
 * constructors are defined, so reference members start null and integers start at 0 until a sender
 * fills them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    #region PublicSessionBase
    /// <summary>
    /// Session context without SessionBase's UserInfo and device identifier list, and with a
    /// PublicUsername instead. The two classes repeat their shared members rather than inheriting
    /// them, so a field added to one does not appear on the other.
    /// </summary>
    [DataContract]
    public class PublicSessionBase
    {
        /// <summary>
        /// With no Name given, the property name is the serialized member name, so renaming any
        /// DataMember property in this file changes the wire format for every peer still using the
        /// old name.
        /// </summary>
        [DataMember]
        public string OriginDeviceIdentifier { get; set; }

        [DataMember]
        public string OriginDeviceName { get; set; }

        [DataMember]
        public string AppServerName { get; set; }

        /// <summary>
        /// A value type: if the incoming message omits it, it deserializes as 0 rather than null,
        /// so 0 cannot be told apart from an absent value.
        /// </summary>
        [DataMember]
        public int AppReleaseId { get; set; }

        [DataMember]
        public string ApplicationTag { get; set; }

        [DataMember]
        public string ChannelTag { get; set; }

        [DataMember]
        public string PlatformTag { get; set; }

        [DataMember]
        public string LocationTag { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }
        /// <summary>
        /// The only member not shared with SessionBase.
        /// </summary>
        [DataMember]
        public string PublicUsername { get; set; }
    }

    #endregion
    #region RequestBase
    /// <summary>
    /// Per-request context embedded in the failure and violation events below. It holds the
    /// activity being performed, a request token and ticket, and a flattened copy of the active
    /// organisation's details.
    /// </summary>
    [DataContract]
    public class RequestBase
    {
        [DataMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// Null unless the sender supplies a list; an empty list and a missing one are different
        /// values after deserialization.
        /// </summary>
        [DataMember]
        public List<string> ActivityGroupTags { get; set; }

        [DataMember]
        public string ActivityTypeTagChain { get; set; }

        [DataMember]
        public string Context { get; set; }

        [DataMember]
        public string RequestToken { get; set; }

        /// <summary>
        /// Defaults to 0 when absent, like AppReleaseId.
        /// </summary>
        [DataMember]
        public int ActiveOrgId { get; set; }
        /// <summary>
        /// The ActiveOrg members below are copies held by value. Nothing here keeps them consistent
        /// with ActiveOrgId, so a sender that changes the id must refresh these as well.
        /// </summary>
        [DataMember]
        public string ActiveOrgPartyName { get; set; }
        [DataMember]
        public string ActiveOrgExternalReference { get; set; }
        [DataMember]
        public string ActiveOrgOrgTypeTagChain { get; set; }
        [DataMember]
        public string ActiveOrgOrgTypeTag { get; set; }
        [DataMember]
        public string AcitveOrgMasterEmail { get; set; }
        [DataMember]
        public string ActiveOrgMasterMobile { get; set; }

        [DataMember]
        public string AuthenticationTicket { get; set; }
    }

    #endregion
    #region SessionBase
    /// <summary>
    /// Session context attached to many events below. Unlike PublicSessionBase, it carries a list
    /// of device identifiers and a UserInfo object, and it has no PublicUsername.
    /// </summary>
    [DataContract]
    public class SessionBase
    {
        [DataMember]
        public string OriginDeviceIdentifier { get; set; }

        [DataMember]
        public string OriginDeviceName { get; set; }

        [DataMember]
        public string AppServerName { get; set; }

        [DataMember]
        public int AppReleaseId { get; set; }

        [DataMember]
        public string ApplicationTag { get; set; }

        [DataMember]
        public string ChannelTag { get; set; }

        [DataMember]
        public string PlatformTag { get; set; }

        [DataMember]
        public string LocationTag { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// A list kept separate from the single OriginDeviceIdentifier above; nothing here requires
        /// one to contain the other.
        /// </summary>
        [DataMember]
        public List<string> DeviceIdentifier { get; set; }
        /// <summary>
        /// A nested object serialized through its own contract; it stays null when the sender
        /// leaves it out.
        /// </summary>
        [DataMember]
        public UserInfo UserInfo { get; set; }
    }

    #endregion
    #region StatusObject
    /// <summary>
    /// A status made of three strings. StatusValue is text, so a reader must parse any numeric
    /// status itself.
    /// </summary>
    [DataContract]
    public class StatusObject
    {

        [DataMember]
        public string StatusValue { get; set; }

        [DataMember]
        public string StatusTag { get; set; }

        [DataMember]
        public string StatusShortName { get; set; }
    }

    #endregion
    #region SyncFile

    /// <summary>
    /// The record counts below are strings, not numbers, so they must be parsed before any
    /// arithmetic. For example, summing RecordsCreated "3" and RecordsUpdated "2" as strings gives
    /// "32", not 5.
    /// </summary>
    public class SyncFile
    {
        [DataMember]
        public string LoggerId { get; set; }

        /// <summary>
        /// Three separate file names are kept for each sync; nothing in this class derives one from
        /// another.
        /// </summary>
        [DataMember]
        public string OriginalFileName { get; set; }

        [DataMember]
        public string ReturnedFileName { get; set; }

        [DataMember]
        public string InternalFileName { get; set; }

        [DataMember]
        public string NumberOfRecords { get; set; }

        [DataMember]
        public string InvalidRecords { get; set; }

        [DataMember]
        public string RecordsCreated { get; set; }

        [DataMember]
        public string RecordsFailed { get; set; }

        [DataMember]
        public string RecordsUpdated { get; set; }

        [DataMember]
        public string RecordsDeleted { get; set; }

        [DataMember]
        public string HostName { get; set; }

        /// <summary>
        /// Held as text; whoever fills it decides the algorithm and encoding.
        /// </summary>
        [DataMember]
        public string HashValue { get; set; }
    }

    #endregion
    #region SysEvents
    #region UnableToLogJournalRecordsEvent

    /// <summary>
    /// Unlike the other event classes, it has no serialization attributes and no
    /// BsonDateTimeOptions on SysEvDate. Its date is therefore read back with the MongoDB driver's
    /// default UTC kind, not converted to local time.
    /// </summary>
    public class UnableToLogJournalRecordsEvent
    {
        public string SysEvId { get; set; }
        public string SysEvTag { get; set; }
        public DateTime SysEvDate { get; set; }
        public SessionBase SessionBase { get; set; }
        public RequestBase RequestBase { get; set; }
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        /// <summary>
        /// These device fields are separate from the device fields inside SessionBase and are not
        /// checked against them.
        /// </summary>
        public string DeviceId { get; set; }
        public string DeviceSerialNumber { get; set; }
    }
    #endregion

    #region SysEvCIFNotFound
    /// <summary>
    /// Identifies the event with SysEvId and SysEvTag, records the user, organisation, session and
    /// request it arose in, and adds an ExternalCustomerReference. ApplicationTag and ActivityTag
    /// are top-level copies of values that SessionBase and RequestBase also hold, and each is set
    /// on its own, so readers of the two places can see different values.
    /// </summary>
    public class SysEvCIFNotFound
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string OrgExternalReference { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        /// <summary>
        /// UserId and OrgId default to 0 when the sender leaves them out.
        /// </summary>
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        /// <summary>
        /// MongoDB stores dates as UTC milliseconds. Kind = Local makes the driver convert the
        /// value back to the host's local time on read, so 10:00 UTC reads as 12:00 on a UTC+2
        /// host. Ticks finer than a millisecond are lost in storage.
        /// </summary>
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public string ExternalCustomerReference { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
    #endregion

    #region SysEvOCUsernameNotFound
    /// <summary>
    /// Same members as SysEvCIFNotFound, except that a Username takes the place of
    /// ExternalCustomerReference.
    /// </summary>
    public class SysEvOCUsernameNotFound
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string OrgExternalReference { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public string Username { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
    #endregion

    #region RaiseNotificationEvent

    /// <summary>
    /// As an unwrapped message contract, its two body members go straight into the SOAP body with
    /// no wrapper element. The payload travels as JSON text paired with a type string, so the
    /// receiver must choose the deserialization target from EventType. This class does not check
    /// that the two match.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class RaiseNotificationEvent
    {
        [MessageBodyMember]
        public string EventType { get; set; }
        [MessageBodyMember]
        public string JsonEvent { get; set; }
    }
    #endregion

    #region SysEvUserPermissionsViolated
    /// <summary>
    /// Has the common failure-event members without OrgExternalReference, plus a list of
    /// PartyContactInfo for the subscribed users. That list may be null when unset.
    /// </summary>
    public class SysEvUserPermissionsViolated
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }
    #endregion

    #region SysEvFeesTicketValidationFailed

    /// <summary>
    /// Adds a FeesTicket string to the common failure-event members used by
    /// SysEvUserPermissionsViolated, but has no contact list.
    /// </summary>
    public class SysEvFeesTicketValidationFailed
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public string FeesTicket { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
    #endregion

    #region FinProd
    /// <summary>
    /// Product reference reused by the FP events: a number, a currency, a nickname and a nested
    /// FPType.
    /// </summary>
    [DataContract]
    public class FinProd
    {
        [DataMember]
        public string FPNumber { get; set; }

        [DataMember]
        public string CurrencyCode { get; set; }

        [DataMember]
        public string Nickname { get; set; }

        /// <summary>
        /// A property that shares its type's name. It holds a nested data contract and stays null
        /// when the product type is not supplied.
        /// </summary>
        [DataMember]
        public FPType FPType { get; set; }
    }
    #endregion
    #region FPOCLink
    /// <summary>
    /// One link entry of four tags; the FP link events carry a list of these.
    /// </summary>
    [DataContract]
    public class FPOCLink
    {
        [DataMember]
        public string ChannelTag { get; set; }

        [DataMember]
        public string ApplicationTag { get; set; }

        [DataMember]
        public string ActivityTypeTag { get; set; }

        [DataMember]
        public string ActivityTag { get; set; }
    }

    #endregion
    #region FPType
    /// <summary>
    /// Product type described entirely by strings: a category tag, a type tag, a display name and
    /// an external reference.
    /// </summary>
    [DataContract]
    public class FPType
    {
        [DataMember]
        public string FPTCategoryTag { get; set; }

        [DataMember]
        public string FPTypeTag { get; set; }

        [DataMember]
        public string FPTypeName { get; set; }

        [DataMember]
        public string FPTExternalReference { get; set; }
    }

    #endregion

    #region SysEvCashDeposited

    /// <summary>
    /// With IsWrapped = false and several body members, each member becomes its own top-level
    /// element in the SOAP body. This transaction shape of organisation name, product number,
    /// currency, amount, date and UserNotificationInfo is repeated in the fees, incoming transfer
    /// and outbound transfer events.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvCashDeposited
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string OrgFullName { get; set; }
        [MessageBodyMember]
        public string FPNumber { get; set; }
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }
        /// <summary>
        /// Amount and date are text. Only SysEvDate gets the BSON local-time conversion; TxnDate is
        /// stored exactly as given. Parse the amount with an explicit culture, because "1,000.50"
        /// and "1.000,50" read differently.
        /// </summary>
        [MessageBodyMember]
        public string TxnAmount { get; set; }
        [MessageBodyMember]
        public string TxnDate { get; set; }
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }

    #endregion
    #region SysEvFeesPosted

    /// <summary>
    /// Has exactly the same members as SysEvCashDeposited; only the class tells the two apart here.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFeesPosted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string OrgFullName { get; set; }
        [MessageBodyMember]
        public string FPNumber { get; set; }
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }
        [MessageBodyMember]
        public string TxnAmount { get; set; }
        [MessageBodyMember]
        public string TxnDate { get; set; }
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }

    #endregion
    #region SysEvFPCreatedInOC

    /// <summary>
    /// Unlike the link events, it carries a list of FinProd and no FPOCLink entries, so one event
    /// can announce several products for a single owner.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFPCreatedInOC
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public OrgInfo FPOwnerOrgInfo { get; set; }
        [MessageBodyMember]
        public List<FinProd> FinProds { get; set; }
    }

    #endregion
    #region SysEvFPLinkedToOC

    /// <summary>
    /// Has exactly the same shape as SysEvFPUnavailableInOC and SysEvFPUnlinkedFromOC: one owner
    /// OrgInfo, one FinProd, and a list of FPOCLink entries for that product.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFPLinkedToOC
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public OrgInfo FPOwnerOrgInfo { get; set; }
        [MessageBodyMember]
        public FinProd FinProd { get; set; }
        [MessageBodyMember]
        public List<FPOCLink> FPOCLink { get; set; }
    }

    #endregion
    #region SysEvFPRulesViolated

    /// <summary>
    /// Carries both ActivityTag and ValidatedActivityTag alongside the ActivityTag inside
    /// RequestBase. These are set independently, so a consumer has to choose which one to trust.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFPRulesViolated
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string OrgExternalReference { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public string ValidatedActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
    }

    #endregion
    #region SysEvFPUnavailableInOC

    /// <summary>
    /// Has the same members as SysEvFPLinkedToOC; only the class distinguishes the two.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFPUnavailableInOC
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public OrgInfo FPOwnerOrgInfo { get; set; }
        [MessageBodyMember]
        public FinProd FinProd { get; set; }
        [MessageBodyMember]
        public List<FPOCLink> FPOCLink { get; set; }
    }

    #endregion
    #region SysEvFPUnlinkedFromOC

    /// <summary>
    /// Has the same members as SysEvFPLinkedToOC and SysEvFPUnavailableInOC.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvFPUnlinkedFromOC
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public OrgInfo FPOwnerOrgInfo { get; set; }
        [MessageBodyMember]
        public FinProd FinProd { get; set; }
        [MessageBodyMember]
        public List<FPOCLink> FPOCLink { get; set; }
    }

    #endregion
    #region SysEvIncomingTransferExecuted

    /// <summary>
    /// Has the same members as SysEvCashDeposited, including text amounts and dates.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvIncomingTransferExecuted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string OrgFullName { get; set; }
        [MessageBodyMember]
        public string FPNumber { get; set; }
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }
        [MessageBodyMember]
        public string TxnAmount { get; set; }
        [MessageBodyMember]
        public string TxnDate { get; set; }
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }

    #endregion
    #region SysEvInterestsPosted

    /// <summary>
    /// The transaction shape of SysEvCashDeposited with one extra member.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvInterestsPosted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string OrgFullName { get; set; }
        [MessageBodyMember]
        public string FPNumber { get; set; }
        /// <summary>
        /// A free string; nothing here limits it to particular values.
        /// </summary>
        [MessageBodyMember]
        public string TxnSide { get; set; }
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }
        [MessageBodyMember]
        public string TxnAmount { get; set; }
        [MessageBodyMember]
        public string TxnDate { get; set; }
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }

    #endregion
    #region SysEvManageFPOrgPermFailed

    /// <summary>
    /// Has no top-level UserId, OrgId or tags, so a reader relies on SessionBase and RequestBase
    /// for them. FinancialProductTypes is one string, not a list, so the producer has to encode any
    /// list of types inside it.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvManageFPOrgPermFailed
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        [MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string SessionToken { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public List<PartyContactInfo> SubscribedUserPartyContactInfo { get; set; }
        /// <summary>
        /// May be null or empty when the sender leaves it out.
        /// </summary>
        [MessageBodyMember]
        public string FinancialProductTypes { get; set; }
    }

    #endregion
    #region SysEvOutboundCheckCleared

    /// <summary>
    /// The transaction shape of SysEvCashDeposited plus a CheckNumber.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvOutboundCheckCleared
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string OrgFullName { get; set; }
        [MessageBodyMember]
        public string FPNumber { get; set; }
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }
        [MessageBodyMember]
        public string TxnAmount { get; set; }
        [MessageBodyMember]
        public string TxnDate { get; set; }
        /// <summary>
        /// Kept as text, so leading zeros and non-digit characters survive serialization.
        /// </summary>
        [MessageBodyMember]
        public string CheckNumber { get; set; }
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }

    #endregion
    #region SysEvOutboundTransferTransmitted

    /// <summary>
    /// Has the same members as SysEvCashDeposited and SysEvIncomingTransferExecuted.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvOutboundTransferTransmitted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember][MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public string OrgFullName { get; set; }
        [MessageBodyMember]
        public string FPNumber { get; set; }
        [MessageBodyMember]
        public string TxnCurrencyCode { get; set; }
        [MessageBodyMember]
        public string TxnAmount { get; set; }
        [MessageBodyMember]
        public string TxnDate { get; set; }
        [MessageBodyMember]
        public UserNotificationInfo UserNotificationInfo { get; set; }
    }

    #endregion
    #endregion
}

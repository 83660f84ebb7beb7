/*
 * Defines the data shapes for service-request lifecycle events and two user status events. Each
 * event class is an unwrapped WCF message contract, so its properties go straight into the message
 * body. Every event carries the same envelope of SysEvId, SysEvTag and SysEvDate. The SR events
 * also carry a request snapshot in SRBase and the step just taken in SRAction. SRBase nests
 * contact lists and a three-level detail tree made of plain data contracts. The MongoDB date
 * attributes show that the same objects are also written through the BSON serializer, so a
 * property change affects both the wire format and stored documents.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{

    #region SRInitiatedEvent

    /// <summary>
    /// Because the contract is unwrapped, each property becomes its own child of the message body
    /// and is named after the property. No element is named after the class, so renaming a property
    /// changes what peers see while the class name never appears. This event carries both
    /// remaining-time counters but none of the ApplicationTag, UserId, OrgId or LanguageCode
    /// fields.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRInitiatedEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        /// <summary>
        /// With Kind set to Local, the MongoDB driver stores the instant as UTC and converts it
        /// back to the reading server's local clock. Two servers in different time zones therefore
        /// read different wall-clock values for the same stored document.
        /// </summary>
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        /// <summary>
        /// Int members default to 0 when the sender never sets them, so a zero here cannot be told
        /// apart from a value that was never filled.
        /// </summary>
        [MessageBodyMember] public int RemainingReactionTimeMinutes { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
    }

    #endregion

    #region SRInProgressEvent

    /// <summary>
    /// Adds caller context (ApplicationTag, ActivityTag, UserId, OrgId, LanguageCode) to the common
    /// envelope. It reports only the closing counter, not the reaction counter.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRInProgressEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRCancelledByClientEvent

    /// <summary>
    /// The only SR event here without a SessionToken, so code that reads the token gets nothing
    /// from this type. Otherwise it holds the envelope, both bases, the request snapshot, the
    /// action and the closing counter.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRCancelledByClientEvent
    {
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
    }

    #endregion

    #region SRCancelledByOperatorEvent

    /// <summary>
    /// Unlike every other SR event in this file, this one has no SessionBase. The token,
    /// RequestBase and SRBase are the only context it carries.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRCancelledByOperatorEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }

    #endregion

    #region SRFulfilledEvent

    /// <summary>
    /// Member-for-member the same as SRInProgressEvent, so a mapper written for one fits the other
    /// field by field.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRFulfilledEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRNotFulfilledEvent

    /// <summary>
    /// Also identical in members to SRInProgressEvent and SRFulfilledEvent; the three differ only
    /// by type.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRNotFulfilledEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRCustInteractedEvent

    /// <summary>
    /// Carries OrgExternalReference along with the caller context, and drops both remaining-time
    /// counters.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRCustInteractedEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string OrgExternalReference { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRCompletedEvent

    /// <summary>
    /// Same members as SRNotDoneEvent, and the same as SRCancelledByClientEvent plus a
    /// SessionToken. Only the closing counter is reported.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRCompletedEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
    }

    #endregion

    #region SRContentCommentedEvent

    /// <summary>
    /// The smallest SR event: envelope, token, snapshot, action and both bases, with no
    /// remaining-time counter at all.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRContentCommentedEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRNotDoneEvent

    /// <summary>
    /// Member-for-member the same as SRCompletedEvent, so on the unwrapped wire the two bodies have
    /// identical element names.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRNotDoneEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
    }
    #endregion

    #region SRClosingWarning

    /// <summary>
    /// Same members as SRCustInteractedEvent plus RemainingClosingTimeMinutes.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRClosingWarningEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string OrgExternalReference { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRReactionWarning

    /// <summary>
    /// Mirrors SRClosingWarningEvent but replaces the closing counter with
    /// RemainingReactionTimeMinutes.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRReactionWarningEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string OrgExternalReference { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        [MessageBodyMember] public int RemainingReactionTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SRReleasedByOperator

    /// <summary>
    /// Same members as SRInProgressEvent plus RemainingReactionTimeMinutes. Together with
    /// SRInitiatedEvent, it is one of the two events that carry both counters.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SRReleasedByOperatorEvent
    {
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember] public string LanguageCode { get; set; }
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SRBase SRBase { get; set; }
        [MessageBodyMember] public SRAction SRAction { get; set; }
        /// <summary>
        /// As with the other int counters, an unset value arrives as 0.
        /// </summary>
        [MessageBodyMember] public int RemainingReactionTimeMinutes { get; set; }
        [MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
    }

    #endregion

    #region SysEvUserEnabled
    /// <summary>
    /// A user event rather than a request event: it has no SRBase or SRAction, and the affected
    /// user travels in CustomerUserInfo. It has no LanguageCode, unlike the SR events that carry
    /// caller context.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvUserEnabled
    {
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string OrgExternalReference { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public UserInfo CustomerUserInfo { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
    #endregion

    #region SysEvUserDisabled
    /// <summary>
    /// Identical members to SysEvUserEnabled. Because the contract is unwrapped, the class name is
    /// absent from the body, so the two bodies look the same on the wire and only SysEvTag or the
    /// receiving operation can separate them.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class SysEvUserDisabled
    {
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }
        [MessageBodyMember] public string ApplicationTag { get; set; }
        [MessageBodyMember] public string OrgExternalReference { get; set; }
        [MessageBodyMember] public string ActivityTag { get; set; }
        [MessageBodyMember] public int UserId { get; set; }
        [MessageBodyMember] public int OrgId { get; set; }
        [MessageBodyMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SysEvDate { get; set; }
        [MessageBodyMember] public SessionBase SessionBase { get; set; }
        [MessageBodyMember] public string SessionToken { get; set; }
        [MessageBodyMember] public UserInfo CustomerUserInfo { get; set; }
        [MessageBodyMember] public RequestBase RequestBase { get; set; }
    }

    #endregion

    #region Common Data Contracts

    #region SRBase
    /// <summary>
    /// No Name, Namespace or Order is set. Element names are therefore the property names and
    /// members serialize alphabetically. The XML namespace derives from the CLR namespace
    /// TorneBex.Events, so renaming a property or the namespace changes the contract peers see.
    /// </summary>
    [DataContract]
    public class SRBase
    {
        [DataMember] public int SRId { get; set; }
        [DataMember] public string SRTypeTag { get; set; }
        [DataMember] public string SRTypeName { get; set; }
        [DataMember] public string SRCategoryTag { get; set; }
        [DataMember] public string SRCategoryName { get; set; }
        [DataMember] public bool ConfirmationIsRequired { get; set; }
        /// <summary>
        /// Nested UserInfo is serialized as its own data contract inside this element. It is null
        /// unless a sender fills it.
        /// </summary>
        [DataMember] public UserInfo RequestorUserInfo { get; set; }
        [DataMember] public string InitiationLanguageCode { get; set; }
        [DataMember] public string FulfillmentOrgMethodTag { get; set; }
        [DataMember] public int FulfillmentOrgId { get; set; }
        [DataMember] public string SRTicket { get; set; }
        [DataMember] public string SRExternalReference { get; set; }
        /// <summary>
        /// Subject to the same UTC-to-local conversion as SysEvDate when read back from MongoDB.
        /// </summary>
        [DataMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime SRCreationDate { get; set; }
        /// <summary>
        /// None of the list properties has an initializer, so each is null until set or
        /// deserialized, and readers must check before iterating. Each OperatorContactInfo holds
        /// its own list also named OperatorPartyContactInfo, so that name appears at two levels of
        /// the tree.
        /// </summary>
        [DataMember] public List<OperatorContactInfo> OperatorPartyContactInfo { get; set; }
        [DataMember] public List<FulfillmentContactInfo> FulfillmentPartyContactInfo { get; set; }
        /// <summary>
        /// Root of the detail tree. Each SRDetails holds SRContents, each SRContent holds a
        /// ContentTypeTag and its Values, and each value is a Text/Value pair. Example: one detail
        /// with one content holding two values puts the second value at
        /// SRDetails[0].SRContents[0].Values[1].Value.
        /// </summary>
        [DataMember] public List<SRDetails> SRDetails { get; set; }
    }

    #endregion

    #region SRContent
    /// <summary>
    /// Middle level of the detail tree: one tagged group of text/value pairs.
    /// </summary>
    [DataContract]
    public class SRContent
    {

        [DataMember] public string ContentTypeTag { get; set; }
        /// <summary>
        /// Null until set; an empty group and a missing one are different states for a reader.
        /// </summary>
        [DataMember] public List<SRValues> Values { get; set; }
    }
    #endregion

    #region SRDetails
    /// <summary>
    /// A wrapper whose only member is the content list, so each SRDetails entry adds one level of
    /// nesting without other data.
    /// </summary>
    [DataContract]
    public class SRDetails
    {
        [DataMember] public List<SRContent> SRContents { get; set; }
    }
    #endregion

    #region SRValues
    /// <summary>
    /// Leaf of the detail tree. Both members are strings, so any numeric or date value must be
    /// parsed by the reader.
    /// </summary>
    [DataContract]
    public class SRValues
    {
        [DataMember] public string Text { get; set; }
        [DataMember] public string Value { get; set; }
    }
    #endregion

    #region SRAction
    /// <summary>
    /// Records one step on a request: who acted, when, over which channel and with what comments.
    /// It also holds from/to status pairs for both the request and its fulfillment, so one event
    /// carries the whole transition.
    /// </summary>
    [DataContract]
    public class SRAction
    {
        [DataMember] public string SRActionTag { get; set; }
        [DataMember] public string SRActionName { get; set; }
        [DataMember] public UserInfo ActionUserInfo { get; set; }
        /// <summary>
        /// Same UTC-to-local conversion as the other MongoDB-stored dates.
        /// </summary>
        [DataMember, BsonDateTimeOptions(Kind = DateTimeKind.Local)] public DateTime ActionDate { get; set; }
        [DataMember] public string ActionChannelTag { get; set; }
        [DataMember] public string ActionComments { get; set; }
        /// <summary>
        /// The From and To members are separate references; either side may be null when a sender
        /// does not set it.
        /// </summary>
        [DataMember] public StatusObject SRStatusFrom { get; set; }
        [DataMember] public StatusObject SRStatusTo { get; set; }
        [DataMember] public StatusObject FulfillmentStatusFrom { get; set; }
        [DataMember] public StatusObject FulfillmentStatusTo { get; set; }
        [DataMember] public string SFMTag { get; set; }
    }
    #endregion

    #region FulfillmentContactInfo
    /// <summary>
    /// Same shape as OperatorContactInfo: one user id, that user's language code and their
    /// PartyContactInfo entries. The list is null until set.
    /// </summary>
    [DataContract]
    public class FulfillmentContactInfo
    {
        [DataMember] public int FulfillmentUserId { get; set; }
        [DataMember] public string LanguageCode { get; set; }
        [DataMember] public List<PartyContactInfo> FulfillmentPartyContactInfo { get; set; }
    }

    #endregion

    #region OperatorContactInfo
    /// <summary>
    /// Each entry pairs one operator user with a language code and a list of contact entries. It
    /// appears as the element type of SRBase.OperatorPartyContactInfo.
    /// </summary>
    [DataContract]
    public class OperatorContactInfo
    {
        [DataMember] public int OperatorUserId { get; set; }
        [DataMember] public string LanguageCode { get; set; }
        [DataMember] public List<PartyContactInfo> OperatorPartyContactInfo { get; set; }
    }

    #endregion
    #endregion
}

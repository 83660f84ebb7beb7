/*
 * Defines the message sent once a verification email has gone out, along with the data contracts
 * that it and the sibling events nest: organization, party identity, contact, address,
 * demographic, attribute, identification and user records, plus a file sync summary. The event is
 * an unwrapped WCF message contract, so each MessageBodyMember is its own body part. The nested
 * classes are data contracts, so only their DataMember properties are serialized. None of these
 * classes share a base type or hold behaviour; they are plain property bags filled by the sender
 * and read by consumers.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events {
    [MessageContract(IsWrapped = false)]
    public class EmailVerificationSentEvent {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// MongoDB stores this as UTC and converts it to local time on read. For example, 12:00 on
        /// a UTC+3 host is written as 09:00 UTC and reads back as 12:00 there, but as 09:00 on a
        /// UTC host. BSON keeps only millisecond precision.
        /// </summary>
        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public PublicSessionBase PublicUserInfo { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public OrgInfo EnrolledOrgInfo { get; set; }

        [MessageBodyMember]
        public string EmailVerificationURL { get; set; }

        [MessageBodyMember]
        public string RequestToken { get; set; }

        /// <summary>
        /// This is an event-level flag, distinct from the per-contact EnableNotification in
        /// PartyContactInfo. Nothing in this file combines the two, so each consumer decides how
        /// they interact.
        /// </summary>
        [MessageBodyMember]
        public bool EnableNotification { get; set; }

        [MessageBodyMember]
        public bool IsForAdmin { get; set; }

        /// <summary>
        /// Reuses NotificationPartyInfo, so the changed email travels as a language code, a name
        /// and a list of channel-tagged contacts rather than as a single string.
        /// </summary>
        [MessageBodyMember]
        public NotificationPartyInfo ChangedEmailInfo { get; set; }

        /// <summary>
        /// Sent alongside PublicUserInfo, which has a different type. Filling one does not fill the
        /// other.
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
    }

    /// <summary>
    /// DataMember has no Order, so members are serialized alphabetically rather than in declaration
    /// order. The contract name and namespace come from the class name and the CLR namespace, so
    /// renaming either breaks peers that expect the old names. The members are the OrgInfo members
    /// minus contacts and demographics, but the two classes are unrelated, so a member added to one
    /// is not added to the other.
    /// </summary>
    [DataContract]
    public class BasicOrgInfo {
        [DataMember]
        public int OrgId { get; set; }

        [DataMember]
        public string OrgExternalReference { get; set; }

        [DataMember]
        public bool IsInstitutional { get; set; }

        [DataMember]
        public PartyIdentityInfo OrgPartyInfo { get; set; }

        [DataMember]
        public OrgTypeInfo OrgTypeInfo { get; set; }

        [DataMember]
        public StatusObject OrgStatus { get; set; }
    }

    [DataContract]
    public class BillIdentifier {
        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Value { get; set; }
    }

    [DataContract]
    public class NotificationPartyInfo {
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string NotificationPartyName { get; set; }

        /// <summary>
        /// DataMember is not marked required, so a message without this list deserializes with it
        /// null rather than empty.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<PartyContactInfo> PartyContactInfo { get; set; }
    }

    /// <summary>
    /// Full organization record nested by EmailVerificationSentEvent, UserInfo and
    /// SysEvCustomerOrgDeactivated. It adds the contact list and demographics to the members that
    /// BasicOrgInfo also has.
    /// </summary>
    [DataContract]
    public class OrgInfo {
        [DataMember]
        public int OrgId { get; set; }

        [DataMember]
        public string OrgExternalReference { get; set; }

        [DataMember]
        public bool IsInstitutional { get; set; }

        [DataMember]
        public PartyIdentityInfo OrgPartyInfo { get; set; }

        [DataMember]
        public System.Collections.Generic.List<PartyContactInfo> OrgPartyContactInfo { get; set; }

        [DataMember]
        public PartyDemographics OrgPartyDemographics { get; set; }

        [DataMember]
        public OrgTypeInfo OrgTypeInfo { get; set; }

        [DataMember]
        public StatusObject OrgStatus { get; set; }
    }

    [DataContract]
    public class OrgTypeInfo {
        [DataMember]
        public string OrgTypeTag { get; set; }

        [DataMember]
        public string OrgTypeTagChain { get; set; }

        [DataMember]
        public string OrgTypeName { get; set; }

        [DataMember]
        public string OrgTypeExternalReference { get; set; }
    }

    /// <summary>
    /// Longitude and Latitude are strings, so no numeric format or range is enforced here and
    /// consumers must parse them themselves.
    /// </summary>
    [DataContract]
    public class PartyAddressInfo {
        [DataMember]
        public string AddressTypeTag { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string District { get; set; }

        [DataMember]
        public string Sector { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string Building { get; set; }

        [DataMember]
        public string POBox { get; set; }

        [DataMember]
        public string Longitude { get; set; }

        [DataMember]
        public string Latitude { get; set; }

        [DataMember]
        public bool IsSlaveRecord { get; set; }
    }

    [DataContract]
    public class PartyAttributeInfo {
        [DataMember]
        public string PartyAttributeTypeTag { get; set; }

        [DataMember]
        public string PartyAttributeTypeName { get; set; }

        [DataMember]
        public string AttributeValue { get; set; }
    }

    [DataContract]
    public class PartyContactInfo {
        [DataMember]
        public string NotificationChannelTag { get; set; }

        [DataMember]
        public string ContactValue { get; set; }

        [DataMember]
        public bool EnableNotification { get; set; }
    }

    [DataContract]
    public class PartyDemographics {
        [DataMember]
        public string Gender { get; set; }

        /// <summary>
        /// Nullable, so an unknown birth date is sent as nil instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DateOfBirth { get; set; }

        [DataMember]
        public string MaritalStatus { get; set; }

        [DataMember]
        public string Occupation { get; set; }
    }

    [DataContract]
    public class PartyIdentificationInfo {
        [DataMember]
        public string PartyIdentificationTypeTag { get; set; }

        [DataMember]
        public string PartyIdentificationTypeName { get; set; }

        [DataMember]
        public string IdentificationValue { get; set; }
    }

    /// <summary>
    /// Holds both person-style names (title, first, last) and organization-style names
    /// (abbreviation, short, long). The same type fills OrgPartyInfo and UserPartyIdentityInfo, so
    /// either group may be empty depending on the party.
    /// </summary>
    [DataContract]
    public class PartyIdentityInfo {
        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Abbreviation { get; set; }

        [DataMember]
        public string ShortName { get; set; }

        [DataMember]
        public string LongName { get; set; }
    }

    /// <summary>
    /// Per-file counters. Nothing here requires created, updated, deleted and failed to add up to
    /// NumberOfRecords.
    /// </summary>
    [DataContract]
    public class SyncCIFFile {
        [DataMember]
        public int LoggerId { get; set; }

        [DataMember]
        public string ExternalFileName { get; set; }

        [DataMember]
        public string InternalFileName { get; set; }

        [DataMember]
        public int NumberOfRecords { get; set; }

        [DataMember]
        public int RecordsCreated { get; set; }

        [DataMember]
        public int RecordsFailed { get; set; }

        [DataMember]
        public int RecordsUpdated { get; set; }

        [DataMember]
        public int RecordsDeleted { get; set; }

        [DataMember]
        public string HostName { get; set; }

        [DataMember]
        public string HashValue { get; set; }
    }

    /// <summary>
    /// The fully qualified type names resolve to the same classes as the short names used elsewhere
    /// in this file. SysEvEnrollmentEmailResent and SysEvUserDeleted nest this type.
    /// </summary>
    [DataContract]
    public class UserInfo {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public TorneBex.Events.PartyIdentityInfo UserPartyIdentityInfo { get; set; }

        [DataMember]
        public System.Collections.Generic.List<TorneBex.Events.PartyContactInfo> UserPartyContactInfo { get; set; }

        [DataMember]
        public TorneBex.Events.PartyDemographics UserPartyDemographics { get; set; }

        [DataMember]
        public TorneBex.Events.StatusObject UserStatus { get; set; }

        [DataMember]
        public TorneBex.Events.OrgInfo UserOrgInfo { get; set; }
    }

    /// <summary>
    /// A narrower user record with id, name, contacts and identity, but without demographics,
    /// status or organization. It is a separate class, and no conversion from UserInfo exists here.
    /// </summary>
    [DataContract]
    public class UserNotificationInfo {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public System.Collections.Generic.List<PartyContactInfo> UserPartyContactInfo { get; set; }

        [DataMember]
        public TorneBex.Events.PartyIdentityInfo UserPartyIdentityInfo { get; set; }
    }
}

/*
 * Defines the event data for generated shortcuts. The unwrapped message holds session and request
 * context, the system event id, tag and date, a shortcut pack id and a tree of data contracts.
 * Each object lists shortcut types, and each type lists shortcuts. Each shortcut holds
 * per-language content, notification contact records and concrete instances, and each instance has
 * a value, an expiry date and per-language names. A flat status record for shortcuts is also
 * defined here. Only the DataMember properties of these classes are serialized.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ShortcutGeneratedEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// MongoDB saves this in UTC and restores it as local time.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int ShortcutPackId { get; set; }
        [MessageBodyMember]
        public List<ShortcutObject> ShortcutObjects { get; set; }
    }

    /// <summary>
    /// A key/value pair identifying the object the shortcut types belong to; ShortcutTypes is null
    /// until assigned.
    /// </summary>
    [DataContract]
    public class ShortcutObject
    {
        [DataMember]
        public string ObjectKey { get; set; }
        [DataMember]
        public string ObjectValue { get; set; }
        [DataMember]
        public List<ShortcutType> ShortcutTypes { get; set; }
    }

    [DataContract]
    public class ShortcutType
    {
        [DataMember]
        public string ShortcutTypeTag { get; set; }
        [DataMember]
        public string ShortcutTypeName { get; set; }
        [DataMember]
        public List<Shortcut> Shortcuts { get; set; }
    }

    /// <summary>
    /// Groups three parallel lists: content per language, contact records to notify, and generated
    /// instances. None of them is created by the class, so each is null until a sender fills it.
    /// </summary>
    [DataContract]
    public class Shortcut
    {
        [DataMember]
        public List<ShortcutContentLanguage> ShortcutContentLanguages { get; set; }

        [DataMember]
        public List<PartyContactInfo> NotificationShortcutInfos { get; set; }

        [DataMember]
        public List<ShortcutInstance> ShortcutInstances { get; set; }
    }
    /// <summary>
    /// Flat record pairing a shortcut value and bill id with a status string. It has the same shape
    /// as the payment-code shortcut plus ShortcutStatus.
    /// </summary>
    [DataContract]
    public class StatusChangedEventShortcut
    {
        [DataMember]
        public string ShortcutValue { get; set; }
        [DataMember]
        public int BillId { get; set; }
        [DataMember]
        public string ShortcutStatus { get; set; }
    }

    [DataContract]
    public class ShortcutContentLanguage
    {
        [DataMember]
        public string LanguageCode { get; set; } 
        [DataMember]
        public ShortcutContent ShortcutContent { get; set; }
    }

    /// <summary>
    /// Bill details for one language. Amounts are strings, so their number format is whatever the
    /// sender wrote.
    /// </summary>
    [DataContract]
    public class ShortcutContent
    {
        [DataMember]
        public string BillExternalReference { get; set; }
        [DataMember]
        public string PaymentTypeName { get; set; }
        [DataMember]
        public string NetAmount { get; set; }
        [DataMember]
        public string PaidAmount { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Unlike SysEvDate, these dates have no BsonDateTimeOptions, so if stored through the
        /// MongoDB driver they read back with its default UTC kind.
        /// </summary>
        [DataMember]
        public DateTime IssueDate { get; set; }
        [DataMember]
        public DateTime BillDueDate { get; set; }
        /// <summary>
        /// Nullable, so a bill can have no expiry date; DisplayBillExpiryDate is a separate string
        /// and nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public DateTime? BillExpiryDate { get; set; }
        [DataMember]
        public string DisplayBillExpiryDate { get; set; }
        [DataMember]
        public string MobileNumber { get; set; }
        [DataMember]
        public string EmailAddress { get; set; }
    }

    /// <summary>
    /// One generated shortcut value with its expiry date and its names in each language.
    /// </summary>
    [DataContract]
    public class ShortcutInstance
    {
        [DataMember]
        public string ShortcutInstanceTag { get; set; }
        [DataMember]
        public string ShortcutValue { get; set; }
        [DataMember]
        public DateTime ExpiryDate { get; set; }
        [DataMember]
        public List<ShortcutInstanceDetails> ShortcutInstanceDetails { get; set; }
    }

    [DataContract]
    public class ShortcutInstanceDetails
    {
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string ShortcutInstanceName { get; set; }
    }
}

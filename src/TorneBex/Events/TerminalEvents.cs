/*
 * Defines five WCF message contracts for terminal lifecycle events and the TerminalInfo data
 * contract they embed: updated, activation initiated, added, deactivated and deleted. Each event
 * carries the SessionBase, RequestBase and SysEv* header, the merchant and store names, OrgId,
 * OrgDeviceId and a TerminalInfo. The activation event adds default and current user fields plus
 * two recipient properties that are not message body members. TerminalInfo is the only type
 * serialized by DataContractSerializer, which is why System.Runtime.Serialization is imported.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorneBex.Events
{
    #region Terminal_Events

    /// <summary>
    /// The device details sit in a member named TerminalInfo here but TerminalInfoDetails in the
    /// other four events. Because each unwrapped body part is named after its property, receivers
    /// see different element names for the same data.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class TerminalUpdatedEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        /// <summary>
        /// OrgDeviceId and OrgId are plain ints, so an unset value is sent as 0.
        /// </summary>
        [MessageBodyMember]
        public int OrgDeviceId { get; set; }

        [MessageBodyMember]
        public TerminalInfo TerminalInfo { get; set; }

    }

    [MessageContract(IsWrapped = false)]
    public class TerminalActivationInitiatedEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public int OrgDeviceId { get; set; }

        [MessageBodyMember]
        public TerminalInfo TerminalInfoDetails { get; set; }

        /// <summary>
        /// DefaultUserId is a plain int and always has a value, while UserId is nullable. An event
        /// built without setting either sends DefaultUserId 0 and UserId null.
        /// </summary>
        [MessageBodyMember]
        public int DefaultUserId { get; set; }

        [MessageBodyMember]
        public string DefaultUsername { get; set; }

        [MessageBodyMember]
        public int? UserId { get; set; }

        [MessageBodyMember]
        public string Username { get; set; }

        [MessageBodyMember]
        public string OperatorName { get; set; }


        /// <summary>
        /// Without a MessageBodyMember attribute, WCF leaves this property and ActivationOrgName
        /// out of the message body, so they exist only on the object for code that reads it
        /// directly.
        /// </summary>
        public List<NotificationPartyInfo> ActivationOrgNotificationPartyInfo { get; set; }

        public string ActivationOrgName { get; set; }

    }

    /// <summary>
    /// TerminalAddedEvent, TerminalDeactivatedEvent and TerminalDeletedEvent have identical
    /// members, so only the class name tells a receiver which change happened.
    /// </summary>
    [MessageContract(IsWrapped = false)]
    public class TerminalAddedEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public int OrgDeviceId { get; set; }

        [MessageBodyMember]
        public TerminalInfo TerminalInfoDetails { get; set; }

    }

    [MessageContract(IsWrapped = false)]
    public class TerminalDeactivatedEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public int OrgDeviceId { get; set; }

        [MessageBodyMember]
        public TerminalInfo TerminalInfoDetails { get; set; }

    }

    [MessageContract(IsWrapped = false)]
    public class TerminalDeletedEvent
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
        public string MerchantOrgChain { get; set; }

        [MessageBodyMember]
        public string MerchantGroupName { get; set; }

        [MessageBodyMember]
        public string MerchantName { get; set; }

        [MessageBodyMember]
        public int OrgId { get; set; }

        [MessageBodyMember]
        public string StoreName { get; set; }

        [MessageBodyMember]
        public int OrgDeviceId { get; set; }

        [MessageBodyMember]
        public TerminalInfo TerminalInfoDetails { get; set; }
    }


    /// <summary>
    /// DataContractSerializer writes only the [DataMember] properties and, with no Order set,
    /// orders them alphabetically as DeviceName, DeviceType, SerialNumber, UDID, so the declaration
    /// order below does not affect the XML.
    /// </summary>
    [DataContract]
    public class TerminalInfo
    {
        [DataMember]
        public string UDID { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string DeviceType { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

    }
        #endregion
    }

/*
 * Defines WCF data contracts for membership data: an admin user with roles and a single
 * notification party, a device description, and two operator shapes. Operator and POSOperator
 * share every member except POSOperator's UserStatusName. Both place the user in an org hierarchy
 * through OrgId and an optional ParentOrgId.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events.Membership.MembershipObjects
{
    [DataContract()]
    public class AdminUser
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public int OrgId { get; set; }
        [DataMember]
        public string OrgName { get; set; }
        /// <summary>
        /// Roles is a list, so one admin can hold several roles, while NotificationPartyInfo here
        /// is a single object rather than the list used in the bill contracts.
        /// </summary>
        [DataMember]
        public List<Role> Roles { get; set; }
        [DataMember]
        public NotificationPartyInfo NotificationPartyInfo { get; set; }
    }

    [DataContract()]
    public class Device
    {
        [DataMember]
        public string DeviceType { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string UDID { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        /// <summary>
        /// DataMember sets no Name, so each serialized name equals the property name; renaming
        /// ApplicarionTag or any sibling changes the wire contract.
        /// </summary>
        [DataMember]
        public string ApplicarionTag { get; set; }
        [DataMember]
        public string PlatformTag { get; set; }
        [DataMember]
        public string OS { get; set; }
        [DataMember]
        public string OSVersion { get; set; }
    }
    [DataContract()]
    public class Operator
    {
        [DataMember]
        public string OperatorName { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int OrgId { get; set; }
        /// <summary>
        /// Nullable, so an operator without a parent org sends null instead of 0.
        /// </summary>
        [DataMember]
        public int? ParentOrgId { get; set; }
        [DataMember]
        public string StoreName { get; set; }
        [DataMember]
        public string MerchantName { get; set; }
        [DataMember]
        public string MerchantGroupName { get; set; }
    }

    /// <summary>
    /// Differs from Operator only by UserStatusName; keep the shared members aligned so both
    /// serialize the same way.
    /// </summary>
    [DataContract()]
    public class POSOperator
    {
        [DataMember]
        public string OperatorName { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string UserStatusName { get; set; }
        [DataMember]
        public int OrgId { get; set; }
        [DataMember]
        public int? ParentOrgId { get; set; }
        [DataMember]
        public string StoreName { get; set; }
        [DataMember]
        public string MerchantName { get; set; }
        [DataMember]
        public string MerchantGroupName { get; set; }
    }

    [DataContract()]
    public class Role
    {
        [DataMember]
        public string RoleTag { get; set; }
        [DataMember]
        public string RoleName { get; set; }
    }

}

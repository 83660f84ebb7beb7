/*
 * Declares five WCF message contracts for payment outcomes: cancel succeeded, commit failed,
 * commit succeeded, clear-exception failed and clear-exception succeeded. Each carries the
 * SessionBase, RequestBase, SysEvId, SysEvTag and SysEvDate header plus a transaction payload and
 * one or more recipient lists. The types hold no logic: a sender fills the properties, WCF writes
 * each MessageBodyMember as its own unwrapped body part, and the BSON attribute controls how
 * SysEvDate round-trips through MongoDB.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    /// <summary>
    /// IsWrapped = false places each body member directly under the SOAP body, with no element
    /// named after the class, so renaming a property changes the element name that receivers match
    /// on. No member sets Order, so the declaration order here does not fix the wire order.
    /// </summary>
    [MessageContractAttribute(IsWrapped = false)]
    public class CancelPaymentSucceededEvent
    {
        [MessageBodyMemberAttribute]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// Nothing ties SessionToken to SessionBase; each is serialized as an independent body part
        /// and either may be null.
        /// </summary>
        [MessageBodyMemberAttribute]
        public string SessionToken { get; set; }

        [MessageBodyMemberAttribute]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvId { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvTag { get; set; }

        /// <summary>
        /// MongoDB stores DateTime as UTC, and Kind = Local makes the driver convert back to local
        /// time on read: 10:00 local in a UTC+2 zone is stored as 08:00Z and read back as 10:00
        /// local. If never set, the value is DateTime.MinValue.
        /// </summary>
        [MessageBodyMemberAttribute]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMemberAttribute]
        public PaymentTransaction PaymentTransaction { get; set; }

        #region Notification Details
        [MessageBodyMemberAttribute]
        public System.Collections.Generic.List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        #endregion
    }

    /// <summary>
    /// Unlike the cancel and commit events, the clear-exception pair has no SessionToken and uses
    /// ClearExceptionPaymentTransaction with an ActorNotificationInfo list, so handlers see
    /// different member names and types.
    /// </summary>
    [MessageContractAttribute(IsWrapped = false)]
    public class ClearExceptionPaymentFailedEvent
    {

        [MessageBodyMemberAttribute]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMemberAttribute]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvId { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvTag { get; set; }


        [MessageBodyMemberAttribute]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> ActorNotificationInfo { get; set; }

        #region Notification Details

        /// <summary>
        /// This sits inside the Notification Details region but is the transaction payload, not a
        /// recipient list; regions have no effect on serialization.
        /// </summary>
        [MessageBodyMemberAttribute]
        public ClearExceptionPaymentTransaction PaymentTransaction { get; set; }

        #endregion
    }

    [MessageContractAttribute(IsWrapped = false)]
    public class ClearExceptionPaymentSucceededEvent
    {

        [MessageBodyMemberAttribute]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMemberAttribute]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvId { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvTag { get; set; }

        [MessageBodyMemberAttribute]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> ActorNotificationInfo { get; set; }

        #region Notification Details
        [MessageBodyMemberAttribute]
        public ClearExceptionPaymentTransaction PaymentTransaction { get; set; }
        #endregion

    }
    
    [MessageContractAttribute(IsWrapped = false)]
    public class CommitPaymentFailedEvent
    {
        [MessageBodyMemberAttribute]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SessionToken { get; set; }

        [MessageBodyMemberAttribute]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvId { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvTag { get; set; }

        [MessageBodyMemberAttribute]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMemberAttribute]
        public PaymentTransaction PaymentTransaction { get; set; }

        #region Notification Details
        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        #endregion
    }

    [MessageContractAttribute(IsWrapped = false)]
    public class CommitPaymentSucceededEvent
    {

        [MessageBodyMemberAttribute]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SessionToken { get; set; }

        [MessageBodyMemberAttribute]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvId { get; set; }

        [MessageBodyMemberAttribute]
        public string SysEvTag { get; set; }

        [MessageBodyMemberAttribute]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMemberAttribute]
        public PaymentTransaction PaymentTransaction { get; set; }

        #region Notification Details

        /// <summary>
        /// Commit success splits recipients into three lists by role instead of the single
        /// NotificationPartyInfo list the other payment events use. Each list may arrive null or
        /// empty because nothing here initializes it.
        /// </summary>
        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> PayerNotificationPartyInfo { get; set; }

        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> BillOwnerNotificationPartyInfo { get; set; }

        [MessageBodyMemberAttribute]
        public List<NotificationPartyInfo> PayeeNotificationPartyInfo { get; set; }

        /// <summary>
        /// Sent as its own body part and null unless the sender sets it, like the recipient lists
        /// above.
        /// </summary>
        [MessageBodyMemberAttribute]
        public List<BillIdentifier> BillIdentifiers { get; set; }

        #endregion
    }
}

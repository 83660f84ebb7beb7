/*
 * Announces that a transaction notification was issued, as an unwrapped WCF message. It carries
 * the common event fields, the session and request contexts, a transmission type tag, the parties
 * to notify, and two transactions of the same type.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class TransactionNotifiedEvent
    {
        #region Event Common Properties

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        #endregion Event Common Properties

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string TransmissionTypeTag { get; set; }

        /// <summary>
        /// Typed and named differently from the ActorNotificationInfo lists on the payment events,
        /// so consumers cannot reuse that code here unchanged.
        /// </summary>
        [MessageBodyMember]
        public List<ActorNotificationPartyInfo> ActorNotificationPartyInfo { get; set; }

        [MessageBodyMember]
        public TransactionNotifiedTransaction PaymentTransaction { get; set; }

        /// <summary>
        /// Shares the type of PaymentTransaction, so only the property name marks which transaction
        /// is the main one and which is related.
        /// </summary>
        [MessageBodyMember]
        public TransactionNotifiedTransaction RelatedPaymentTransaction { get; set; }
    }
}

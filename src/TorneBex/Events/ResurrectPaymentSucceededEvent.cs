/*
 * Announces a successful payment resurrection as an unwrapped WCF message. Its members match
 * ResurrectPaymentFailedEvent exactly, so only the message type tells the outcome apart.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ResurrectPaymentSucceededEvent
    {
        #region Event Common Properties

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        #endregion Event Common Properties

        [MessageBodyMember]
        public List<NotificationPartyInfo> ActorNotificationInfo { get; set; }

        /// <summary>
        /// Typed ResurrectPaymentTransaction, although the name matches the PaymentTransaction
        /// member of the other payment events.
        /// </summary>
        [MessageBodyMember]
        public ResurrectPaymentTransaction PaymentTransaction { get; set; }
    }
}

/*
 * Announces a failed payment reversal as an unwrapped WCF message, with the common event fields,
 * the parties to notify and the reversal transaction.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ReversePaymentFailedEvent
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
        /// Typed ReversePaymentTransaction despite the generic name, unlike the PaymentTransaction
        /// on RefundPaymentSucceededEvent.
        /// </summary>
        [MessageBodyMember]
        public ReversePaymentTransaction PaymentTransaction { get; set; }
    }
}

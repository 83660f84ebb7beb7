/*
 * Announces a successful refund as an unwrapped WCF message. It carries the common event fields,
 * the parties to notify, and both the original payment and the refund so that a consumer can
 * relate them without another lookup.
 */
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class RefundPaymentSucceededEvent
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

        /// <summary>
        /// Stored as UTC in MongoDB and returned as server local time.
        /// </summary>
        [BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        #endregion Event Common Properties

        /// <summary>
        /// Each NotificationPartyInfo entry brings its own language code and contacts, so
        /// recipients of one event can differ in language and channel.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> ActorNotificationInfo { get; set; }

        [MessageBodyMember]
        public PaymentTransaction PaymentTransaction { get; set; }

        [MessageBodyMember]
        public RefundTransaction RefundTransaction { get; set; }
    }
}

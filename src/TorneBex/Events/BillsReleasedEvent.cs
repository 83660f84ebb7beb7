/*
 * Reports a batch of released bills as an unwrapped WCF message contract. It has the same layout
 * as BillsCancelledEvent, and its body parts are written alphabetically under the message body.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillsReleasedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Kind Local makes the MongoDB driver hand back this UTC-stored date converted to local
        /// time.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// The list type is specific to this event, so released-bill entries are not
        /// interchangeable with cancelled-bill entries.
        /// </summary>
        [MessageBodyMember]
        public List<BillCore.BillsReleasedEventNotificationPartyInfo> ReleasedBills { get; set; }// Not really Notification... Just storing all Bills that were Released and its NotificationParties                                   
    }
}

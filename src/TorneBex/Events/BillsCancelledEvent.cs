/*
 * Reports a batch of bill cancellations as an unwrapped WCF message contract. Each body part is
 * written directly under the body, and because none sets Order, the parts go out alphabetically.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillsCancelledEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Kind Local makes the MongoDB driver convert the stored UTC value to local time when it
        /// reads the document. The stored value itself stays UTC.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public List<BillCore.BillsCancelledEventNotificationPartyInfo> CancelledBills { get; set; }// Not really Notification... Just storing all Bills that were cancelled and its NotificationParties                                   
    }
}

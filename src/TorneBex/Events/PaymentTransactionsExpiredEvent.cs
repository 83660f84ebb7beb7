/*
 * An unwrapped WCF message contract for expired payment transactions. It carries session and
 * request data, the event id, tag and date, the parties to notify and a list of ExpiredBill
 * entries.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class PaymentTransactionsExpiredEvent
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
        public System.DateTime SysEvDate { get; set; }

        /// <summary>
        /// This is a list despite the singular property name, and it stays null until assigned.
        /// </summary>
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        
        [MessageBodyMember]
        public List<ExpiredBill> ExpiredBills { get; set; }
    }
}

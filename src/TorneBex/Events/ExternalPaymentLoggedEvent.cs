/*
 * An unwrapped WCF message contract for logged external payments. It carries session and request
 * data, event identifiers, and separate lists of successful and failed payment transactions as
 * top-level body members.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ExternalPaymentLoggedEvent
    {
        
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Kind = Local tells the MongoDB driver to convert the stored UTC value to local time when
        /// SysEvDate is read back.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public System.DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public List<SuccessfulPaymentTransaction> SuccessfulPaymentTransactions { get; set; }
        
        [MessageBodyMember]
        public List<FailedPaymentTransaction> FailedPaymentTransactions { get; set; }
    }
}

/*
 * Defines a WCF message contract whose body carries session and request data, event id, tag and
 * date, recon run keys and a list of CriticalException entries. IsWrapped = false puts each body
 * member directly in the message body rather than under a wrapper element.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class CriticalReconExceptionsOccurredEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// The MongoDB driver stores DateTime values as UTC, and Kind = Local makes it convert
        /// SysEvDate back to local time when the value is read from BSON.
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public System.DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string GeographyTag { get; set; }

        [MessageBodyMember]
        public string BusinessDay { get; set; }

        [MessageBodyMember]
        public string BDInstance { get; set; }

        [MessageBodyMember]
        public int ExecutedCutOffId { get; set; }

        [MessageBodyMember]
        public int RunId { get; set; }
        
        [MessageBodyMember]
        public bool IsSettlement { get; set; }

        [MessageBodyMember]
        public List<CriticalException> CriticalExceptions { get; set; }
    }
}

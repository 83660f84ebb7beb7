/*
 * An unwrapped WCF message contract for recon results. It carries request and session data, a
 * SessionToken string, the event id, tag and date, a transmission type tag, business day fields
 * and each actor's notification info.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ReconResultsNotifiedEvent
    {
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SessionToken { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public System.DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public string TransmissionTypeTag { get; set; }

        /// <summary>
        /// BusinessDay, BusinessDayInstance and ReconDate are plain strings here. The transaction
        /// contracts hold the business day as DateTime? and its instance as decimal?, so values
        /// must be converted when moving between them.
        /// </summary>
        [MessageBodyMember]
        public string BusinessDay { get; set; }

        [MessageBodyMember]
        public string BusinessDayInstance { get; set; }

        [MessageBodyMember]
        public string ReconDate { get; set; }

        [MessageBodyMember]
        public List<ActorNotificationPartyInfo> ActorsNotificationPartyInfo { get; set; }
    }
}

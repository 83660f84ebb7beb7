/*
 * An unwrapped WCF message contract for a completed recon run, with the same members as
 * ReconRunAbortEvent. It carries session and request data, the event id, tag and date, cut-off id,
 * geography tag, business day and BDInstance as strings, run id, run process, trigger and SFMTag
 * tags, and Authorizer, POSPartner and Payee lists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ReconRunCompletedEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        /// <summary>
        /// This member is named CutOffId here but ExecutedCutOffId in
        /// CriticalReconExceptionsOccurredEvent, so the two serialize under different element
        /// names.
        /// </summary>
        [MessageBodyMember]
        public int CutOffId { get; set; }

        [MessageBodyMember]
        public string GeographyTag { get; set; }

        [MessageBodyMember]
        public string BusinessDay { get; set; }

        [MessageBodyMember]
        public string BDInstance { get; set; }

        [MessageBodyMember]
        public int RunId { get; set; }

        [MessageBodyMember]
        public string RunProcessTag { get; set; }

        [MessageBodyMember]
        public string RunProcessName { get; set; }

        [MessageBodyMember]
        public string TriggerTag { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        /// <summary>
        /// The three lists have no initializers and stay null until assigned.
        /// </summary>
        [MessageBodyMember]
        public List<Authorizer> Authorizers { get; set; }

        [MessageBodyMember]
        public List<POSPartner> POSPartners { get; set; }

        [MessageBodyMember]
        public List<Payee> Payees { get; set; }
    }
}

/*
 * An unwrapped WCF message contract for an aborted recon run, identified by cut-off id, geography
 * tag, business day, BDInstance and run id. It also carries run process, trigger and SFMTag tags
 * and lists of Authorizer, POSPartner and Payee entries. Its members match ReconRunCompletedEvent
 * one for one.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;
using TorneBex.Events.PaymentExchange.PEObjects;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ReconRunAbortEvent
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
        /// Attribute order does not matter here: the MongoDB driver reads SysEvDate back as local
        /// time whichever attribute comes first.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public System.DateTime SysEvDate { get; set; }

        /// <summary>
        /// CutOffId and RunId are non-nullable ints, so an unset value serializes as 0.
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
        public string RunProcessTag { get; set; }

        [MessageBodyMember]
        public string RunProcessName { get; set; }

        [MessageBodyMember]
        public string TriggerTag { get; set; }

        [MessageBodyMember]
        public string SFMTag { get; set; }

        [MessageBodyMember]
        public int RunId { get; set; }

        [MessageBodyMember]
        public List<Authorizer> Authorizers { get; set; }

        [MessageBodyMember]
        public List<POSPartner> POSPartners { get; set; }

        [MessageBodyMember]
        public List<Payee> Payees { get; set; }
    }
}

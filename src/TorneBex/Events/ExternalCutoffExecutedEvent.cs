/*
 * Carries an executed cutoff as an unwrapped WCF message: the shared event header, request,
 * notification parties and session, then the trigger tag, authorizer reference, geography tag,
 * cutoff id, business day, BDInstance and a list of payment transaction references.
 */
#region

using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

#endregion

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ExternalCutoffExecutedEvent
    {
        [MessageBodyMember] public string SysEvId { get; set; }
        [MessageBodyMember] public string SysEvTag { get; set; }

        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember] public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfos { get; set; }

        [MessageBodyMember] public SessionBase SessionBase { get; set; }

        [MessageBodyMember] public string TriggerTag { get; set; }
        [MessageBodyMember] public string AuthorizerExternalReference { get; set; }
        [MessageBodyMember] public string GeographyTag { get; set; }
        [MessageBodyMember] public int CutOffId { get; set; }
        /// <summary>
        /// BusinessDay has no BsonDateTimeOptions, so unlike SysEvDate the MongoDB driver returns
        /// it with its default UTC kind.
        /// </summary>
        [MessageBodyMember] public DateTime BusinessDay { get; set; }
        [MessageBodyMember] public decimal BDInstance { get; set; }
        [MessageBodyMember] public List<string> PaymentTxnRefs { get; set; }
    }
}

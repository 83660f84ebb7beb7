/*
 * Holds a batch of skipped cut-offs as an unwrapped WCF message contract that MongoDB can store.
 * It carries the shared header fields, session, request and notification parties, and then one
 * list of SkippedCutOff items.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorneBex.Common.Classes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class CutOffsSkippedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        /// <summary>
        /// SkippedCutOff comes from TorneBex.Common.Classes; the list may be null or empty if the
        /// sender leaves it so.
        /// </summary>
        [MessageBodyMember]
        public List<SkippedCutOff> SkippedCutOffs { get; set; }
    }
}

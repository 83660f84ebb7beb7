/*
 * Holds a BD instance created for a manual cut-off as an unwrapped WCF message contract that
 * MongoDB can store. After the shared header and geography, it carries the cut-off id, the
 * business day and instance as text, and a skip flag with its reason.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ManualCutOffBDInstanceCreatedEvent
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

        [MessageBodyMember]
        public string GeographyTag { get; set; }

        [MessageBodyMember]
        public int CutOffId { get; set; }

        /// <summary>
        /// BusinessDay and BDInstance are strings, not DateTime and decimal as in the other events,
        /// so no Kind Local conversion applies and readers must parse them.
        /// </summary>
        [MessageBodyMember]
        public string BusinessDay { get; set; }

        [MessageBodyMember]
        public string BDInstance { get; set; }

        /// <summary>
        /// SkipReason is a separate string, so nothing here stops it being set while IsSkipped is
        /// false.
        /// </summary>
        [MessageBodyMember]
        public bool IsSkipped { get; set; }

        [MessageBodyMember]
        public string SkipReason { get; set; }
    }
}

/*
 * Holds newly generated BD instances as an unwrapped WCF message contract that MongoDB can store.
 * Beside the shared header and geography, it carries one list of BDInstanceObjWithSkip.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorneBex.Common.Classes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class NewBusinessDayInstancesGeneratedEvent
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

        /// <summary>
        /// Its item type is BDInstanceObjWithSkip, not the BDInstanceObj used by
        /// MultipleNextInLineBDInstancesFoundEvent, so the two lists cannot be exchanged.
        /// </summary>
        [MessageBodyMember]
        public List<BDInstanceObjWithSkip> BDInstances { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        [MessageBodyMember]
        public string GeographyTag { get; set; }
    }
}

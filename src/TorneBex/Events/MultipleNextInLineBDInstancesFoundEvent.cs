/*
 * Holds a case of several next-in-line BD instances as an unwrapped WCF message contract that
 * MongoDB can store. Beside the shared header and geography, it carries the instances found, as a
 * list of BDInstanceObj.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TorneBex.Common.Classes;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class MultipleNextInLineBDInstancesFoundEvent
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
        public string GeographyTag { get; set; }

        /// <summary>
        /// BDInstanceObj is imported from TorneBex.Common.Classes; each list item is one of the
        /// instances reported.
        /// </summary>
        [MessageBodyMember]
        public List<BDInstanceObj> BDInstances { get; set; }

        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }
}

/*
 * Holds the same seven body members as AutoCutOffDisabledEvent, but as a separate unwrapped WCF
 * message type. The properties are unchecked auto-properties that the sender fills in.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class AutoCutOffEnabledEvent
    {
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
        /// <summary>
        /// WCF ignores this attribute. The MongoDB driver stores the date as UTC and returns it
        /// converted to local time on reads.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember()]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember()]
        public string GeographyTag { get; set; }
    }
}

/*
 * An unwrapped WCF message: each property is a separate part directly under the SOAP body, with no
 * wrapper element. No member sets Order, so the parts go out alphabetically by name. The class
 * only holds event, session, request, notification and geography data.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class AutoCutOffDisabledEvent
    {
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
        /// <summary>
        /// This option only affects the MongoDB driver. The date is stored as UTC and read back as
        /// local time. An unset value is DateTime.MinValue.
        /// </summary>
        [MessageBodyMember()]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember()]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// There is no initializer, so the list is null until a caller assigns one.
        /// </summary>
        [MessageBodyMember()]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
        [MessageBodyMember()]
        public string GeographyTag { get; set; }
    }
}

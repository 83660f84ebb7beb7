/*
 * An unwrapped WCF message with the common event fields plus two extra string body members,
 * BusinessDay and BDInstance. Neither one is format-checked here. Unset members stay null, and the
 * date stays DateTime.MinValue.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class AutoGenerationOfBusinessDayInstanceEvent
    {
        [MessageBodyMember()]
        public string SysEvId { get; set; }
        [MessageBodyMember()]
        public string SysEvTag { get; set; }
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
        /// <summary>
        /// Because this is a string, any date format is accepted and nothing here parses it.
        /// </summary>
        [MessageBodyMember()]
        public string BusinessDay { get; set; }
        [MessageBodyMember()]
        public string BDInstance { get; set; }
    }
}

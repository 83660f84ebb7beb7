/*
 * Holds a failure to generate BD instances as an unwrapped WCF message contract that MongoDB can
 * store. After the shared header, session, request and notification parties, it repeats three
 * inputs: a geography tag, a day count and a critical flag.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContract(IsWrapped = false)]
    public class ErrorGeneratingBDInstancesEvent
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
        public string InputGeographyTag { get; set; }

        /// <summary>
        /// An int and a bool, so if the sender leaves them unset they arrive as 0 and false rather
        /// than null.
        /// </summary>
        [MessageBodyMember]
        public int InputNumberOfDays { get; set; }

        [MessageBodyMember]
        public bool InputIsCritical { get; set; }
    }
}

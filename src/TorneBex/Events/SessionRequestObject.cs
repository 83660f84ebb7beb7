/*
 * Data contract describing one session request with its device, context and SFMTag codes. It also
 * holds a list of SessionRequestTracesObject entries, each pairing a backend tag with an error
 * code and description.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [DataContract]
    public class SessionRequestObject
    {
        [DataMember]
        public string RequestToken { get; set; }

        [DataMember]
        public string ActivityTag { get; set; }

        [DataMember]
        public string Device { get; set; }

        [DataMember]
        public string Context { get; set; }

        [DataMember]
        public string SFMTag { get; set; }

        [DataMember]
        public string SFMMajor { get; set; }

        [DataMember]
        public string DebugDescription { get; set; }

        /// <summary>
        /// This has no BsonDateTimeOptions, so through the MongoDB driver it reads back with the
        /// default UTC kind, not as local time like the event dates.
        /// </summary>
        [DataMember]
        public DateTime RequestDate { get; set; }

        [DataMember]
        public List<SessionRequestTracesObject> Traces { get; set; }
    }
}

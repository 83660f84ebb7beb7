/*
 * Data contract flattening one system event into strings: event type, activity, user and
 * organisation identity, official contact details, device, channel, platform and SFMTag, plus the
 * event date.
 */
using System;
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class SysEventsObject
    {
        [DataMember]
        public string EventType { get; set; }

        [DataMember]
        public string ActivityTag { get; set; }

        [DataMember]
        public string UserFullName { get; set; }

        [DataMember]
        public string CIF { get; set; }

        [DataMember]
        public string OrgFullName { get; set; }

        [DataMember]
        public string OrgTypeTag { get; set; }

        [DataMember]
        public string OfficialMobileNumber { get; set; }

        [DataMember]
        public string OfficialEmail { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// This is the only non-string member; as a non-nullable DateTime, an unset value
        /// serializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public string Channel { get; set; }

        [DataMember]
        public string Platform { get; set; }

        [DataMember]
        public string SFMTag { get; set; }
    }
}

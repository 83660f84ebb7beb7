/*
 * One entry in SessionRequestObject.Traces, pairing a backend tag with its error code and
 * description. It repeats the SFMTag, SFMMajor and debug fields at trace level.
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class SessionRequestTracesObject
    {
        [DataMember]
        public string BackendTag { get; set; }

        [DataMember]
        public string ErrorCode { get; set; }

        [DataMember]
        public string ErrorDescription { get; set; }

        [DataMember]
        public string SFMTag { get; set; }

        [DataMember]
        public string DebugDescription { get; set; }

        [DataMember]
        public string SFMMajor { get; set; }
    }
}

/*
 * Holds one authentication level as five plain string data members. The strength is a string too,
 * so any ordering between levels has to be parsed by whoever reads it.
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class AuthLevelObject
    {
        [DataMember]
        public string AuthLevelTag { get; set; }

        [DataMember]
        public string AuthLevelName { get; set; }

        [DataMember]
        public string AuthLevelStrength { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public string LongDescription { get; set; }
    }
}

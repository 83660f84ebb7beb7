/*
 * Pairs an org id with its external status tag, serialized by the data contract serializer as one
 * entry of a status list.
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class OrgExternalStatusObject
    {
        [DataMember]
        public int OrgId { get; set; }
        [DataMember]
        public string OrgExternalStatusTag { get; set; }
    }
}

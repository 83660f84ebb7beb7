/*
 * Data contract pairing a session token with its user and organisation. Member names double as
 * wire names, so renaming a property changes the contract.
 */
using System.Runtime.Serialization;

namespace TorneBex.Events
{
    [DataContract]
    public class SessionObject
    {
        [DataMember]
        public string SessionToken { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string OrgName { get; set; }

        [DataMember]
        public string OrgExternalReference { get; set; }
    }
}

/*
 * Carries one action tag as a contract named Action; MinorDto holds a list of these in Actions.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "Action", Namespace = "http://privifen.com/TxAgnostic")]
    public class ActionDto
    {
        [DataMember(Order = 1)]
        public string ActionTag { get; set; }
    }
}

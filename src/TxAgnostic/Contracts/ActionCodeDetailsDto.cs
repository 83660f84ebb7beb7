/*
 * The name and description of an action code in one language. It is sent as ActionCodeDetails
 * inside ActionCodesDto.ActionCodeDetails.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "ActionCodeDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class ActionCodeDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ActionCodeId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}

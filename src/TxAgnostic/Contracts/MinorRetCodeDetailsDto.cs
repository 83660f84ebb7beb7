/*
 * The message and description of a minor return code in one language. It is sent as
 * MinorRetCodeDetails inside MinorRetCodesDto.MinorRetCodeDetails.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "MinorRetCodeDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class MinorRetCodeDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int MinorRetCodeId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}

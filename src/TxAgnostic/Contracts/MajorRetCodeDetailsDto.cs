/*
 * The message and description of a major return code in one language. It is sent as
 * MajorRetCodeDetails inside MajorRetCodesDto.MajorRetCodeDetails.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "MajorRetCodeDetails", Namespace = "http://privifen.com/TxAgnostic")]
    public class MajorRetCodeDetailsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int MajorRetCodeId { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}

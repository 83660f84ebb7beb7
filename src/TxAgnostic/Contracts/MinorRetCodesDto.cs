using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "MinorRetCodes", Namespace = "http://privifen.com/TxAgnostic")]
    public class MinorRetCodesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public List<MinorRetCodeDetailsDto> MinorRetCodeDetails { get; set; }
        /// <summary>
        /// The linked actions, as read; links are written through the requests' action id lists.
        /// </summary>
        [DataMember]
        public List<ActionCodesDto> ActionCodes { get; set; }
    }
}

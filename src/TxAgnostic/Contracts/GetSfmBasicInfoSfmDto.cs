using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// The SFM named by a GetSfmBasicInfo request: its constant, backend and codes, without texts.
    /// </summary>
    [DataContract(Name = "GetSfmBasicInfoSfm", Namespace = "http://privifen.com/TxAgnostic")]
    public class GetSfmBasicInfoSfmDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Constant { get; set; }
        [DataMember]
        public int BackendId { get; set; }
        [DataMember]
        public string BackendTag { get; set; }
        [DataMember]
        public string MajorTag { get; set; }
        [DataMember]
        public List<string> MinorTags { get; set; }
    }
}

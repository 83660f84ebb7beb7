/*
 * Carries a single major tag; SfmInDto embeds it as its Major member.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "Major", Namespace = "http://privifen.com/TxAgnostic")]
    public class MajorDto
    {
        [DataMember(Order = 1)]
        public string MajorTag { get; set; }
    }
}

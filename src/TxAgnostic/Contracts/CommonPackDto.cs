/*
 * Bundles the values a request carries alongside its payload: token, language code, activity tag
 * and context, release and location identifiers, authentication and fees tickets, user
 * information, the SfmIn payload and a request identifier. Members serialize in Order sequence;
 * Order values need not be contiguous, and none uses 6, so AuthenticationTicket follows
 * AppReleaseId.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "CommonPack", Namespace = "http://privifen.com/TxAgnostic")]
    public class CommonPackDto
    {
        [DataMember(Order = 1)]
        public string Token { get; set; }
        [DataMember(Order = 2)]
        public string LanguageCode { get; set; }
        [DataMember(Order = 3)]
        public string ActivityTag { get; set; }
        [DataMember(Order = 4)]
        public string Context { get; set; }
        [DataMember(Order = 5)]
        public int AppReleaseId { get; set; }
        [DataMember(Order = 7)]
        public string AuthenticationTicket { get; set; }
        [DataMember(Order = 8)]
        public string FeesTicket { get; set; }
        [DataMember(Order = 9)]
        public int LocationId { get; set; }
        [DataMember(Order = 10)]
        public UserInfoDto UserInfo { get; set; }
        [DataMember(Order = 11)]
        public SfmInDto SfmIn { get; set; }
        [DataMember(Order = 12)]
        public string RequestId { get; set; }
    }
}

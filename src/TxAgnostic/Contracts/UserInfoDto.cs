/*
 * Groups integer identifiers for a user, the user's party, organisation, organisation party and
 * organisation type; CommonPackDto carries this type as UserInfo.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "UserInfo", Namespace = "http://privifen.com/TxAgnostic")]
    public class UserInfoDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int UserPartyId { get; set; }
        [DataMember]
        public int UserOrgId { get; set; }
        [DataMember]
        public int UserOrgPartyId { get; set; }
        [DataMember]
        public int UserOrgOrgTypeId { get; set; }
    }
}

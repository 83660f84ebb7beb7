using System.Collections.Generic;

namespace TorneBex.Common.Classes.SessionObjects
{
    /// <summary>
    /// Session part of a client user: the active org and its links.
    /// </summary>
    public class ClientDetails
    {
        public int ActiveOrgId { get; set; }
        public int DefaultOrgId { get; set; }
        public bool CanActivateUserAccount { get; set; }
        public bool IsInsitutional { get; set; }
        public string ActiveOrgMasterMobile { get; set; }
        public string ActiveOrgMasterEmail { get; set; }
        public string ActiveOrgExternalRef { get; set; }
        public string ActiveOrgOrgTypeTag { get; set; }
        public string ActiveOrgOrgTypeTagChain { get; set; }
        public string ActiveOrgProfileTag { get; set; }
        public string OrgMasterMobileChangeValue { get; set; }
        public string OrgMasterEmailChangeValue { get; set; }
        public string OrgDeviceName { get; set; }
        public string OrgDeviceUDID { get; set; }
        public string PNRegistrationToken { get; set; }
        public List<Relationship> Relationships { get; set; }
        public List<int> POSPartnerInProgressOrgIds { get; set; }
        public List<string> POSPartnerInProgressOrgNames { get; set; }
        public List<int> POSPartnerInProgressPartyIds { get; set; }
    }

    /// <summary>
    /// Session part of an admin user.
    /// </summary>
    public class AdminDetails
    {
        public bool IsInsitutional { get; set; }
        public List<string> UserRoleTags { get; set; }
    }

    /// <summary>
    /// Session part of an operator (device) user.
    /// </summary>
    public class OperatorDetails
    {
        public string OrgDeviceName { get; set; }
        public string OrgDeviceUDID { get; set; }
    }

    /// <summary>
    /// A link from the active org to another org.
    /// </summary>
    public class Relationship
    {
        public int OrgId { get; set; }
        public string OrgOrgTypeTagChain { get; set; }
        public string RelationshipTypeTag { get; set; }
        public string ProfileTypeTag { get; set; }
    }
}

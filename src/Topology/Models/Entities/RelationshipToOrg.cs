/*
 * Plain property bag pairing an integer OrgId with two tag strings; no logic.
 */
namespace Topology.Models.Entities
{
    public class RelationshipToOrg
    {
        public string RelationshipTypeTag { get; set; }
        public string OrgTypeTagChain { get; set; }
        public int OrgId { get; set; }
    }
}

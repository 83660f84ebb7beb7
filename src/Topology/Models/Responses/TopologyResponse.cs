/*
 * Validity flag with Tag and SFM strings; SFM here is text, not an Sfm.
 */
namespace Topology.Models.Responses
{
    public class TopologyResponse
    {
        public bool IsValid { get; set; }
        public string Tag { get; set; }
        public string SFM { get; set; }
    }
}

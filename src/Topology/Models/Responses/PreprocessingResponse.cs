/*
 * Groups TopologyResponse entries with an overall IsValid flag that nothing here computes.
 */
using System.Collections.Generic;

namespace Topology.Models.Responses
{
    public class PreprocessingResponse
    {
        public List<TopologyResponse> TopologyResponses { get; set; }
        public bool IsValid { get; set; }
    }
}

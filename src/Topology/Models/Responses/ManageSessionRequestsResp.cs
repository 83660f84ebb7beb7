/*
 * Response shape that carries a single Sfm object from TxAgnostic.DAL and nothing else.
 */
using TxAgnostic.DAL;

namespace Topology.Models.Responses
{
    public class ManageSessionRequestsResp
    {
        public Sfm SFM { get; set; }
    }
}

/*
 * Holds its boolean result and Sfm object in public fields rather than properties.
 */
using TxAgnostic.DAL;

namespace Topology.Models.Responses
{
    public class ValidateUserPermissionResp
    {
        public bool ValidationResult;
        public Sfm SFM;
    }
}

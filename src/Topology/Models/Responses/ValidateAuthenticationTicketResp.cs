/*
 * Pairs an AuthenticationTicket string with an Sfm object, both as plain settable properties.
 */
using TxAgnostic.DAL;

namespace Topology.Models.Responses
{
    public class ValidateAuthenticationTicketResp
    {
        public string AuthenticationTicket { get; set; }
        public Sfm SFM { get; set; }
    }
}

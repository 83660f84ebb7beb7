/*
 * Input carrying a node chain, limit definition tag, nullable periodicity id, language code and
 * request token for a limit reset.
 */
using System.ComponentModel.DataAnnotations;

namespace TxLimits.Service.Entities
{
    public class ForceResetLimitsInput
    {
        public string LanguageCode { get; set; }
        public string NodeChain { get; set; }
        public string LimitDefinitionTag { get; set; }
        public int? LimitPeriodicityId { get; set; }
        public string RequestToken { get; set; }
    }
}

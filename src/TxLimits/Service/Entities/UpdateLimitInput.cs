/*
 * Input for a limit update: class tag, node chain, nullable periodicity id, a SetToImplicit flag,
 * a nullable explicit value, payload, language code and request token.
 */
using System.ComponentModel.DataAnnotations;

namespace TxLimits.Service.Entities
{
    public class UpdateLimitInput
    {
        public string Payload { get; set; }
        public string LanguageCode { get; set; }
        public string ClassTag { get; set; }
        public string NodeChain { get; set; }
        public bool SetToImplicit { get; set; }
        public decimal? ExplicitLimitValue { get; set; }
        public int? LimitPeriodicityId { get; set; }
        public string RequestToken { get; set; }
    }
}

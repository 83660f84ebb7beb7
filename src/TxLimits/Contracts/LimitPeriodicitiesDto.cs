/*
 * Links a limit definition to a periodicity by their two ids with a status, and carries the node
 * limits and node implicit limits that point back to it through their LimitPeriodicityId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitPeriodicities", Namespace = "http://privifen.com/TxLimits")]
    public class LimitPeriodicitiesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitDefinitionId { get; set; }
        [DataMember]
        public int PeriodicityId { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// RowVersion has no DataMember and is therefore not serialized.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public LimitDefinitionsDto? LimitDefinitions { get; set; }
        [DataMember]
        public PeriodicitiesDto? Periodicities { get; set; }
        /// <summary>
        /// Both lists are null when absent, and each child's LimitPeriodicities reference points
        /// back here, so send only one direction unless references are preserved.
        /// </summary>
        [DataMember]
        public List<NodeImplicitLimitsDto>? NodeImplicitLimits { get; set; }
        [DataMember]
        public List<NodeLimitsDto>? NodeLimits { get; set; }
    }
}

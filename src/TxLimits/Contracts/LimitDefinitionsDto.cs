/*
 * Represents a limit definition as the root of a contract graph: flags, a status, creating and
 * updating user ids and dates, and lists of accrual steps, language details, dimension values,
 * periodicities and rule steps. Each of those child types carries a LimitDefinitionId and an
 * optional LimitDefinitions reference back to this type, so the graph can be walked from either
 * end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitDefinitions", Namespace = "http://privifen.com/TxLimits")]
    public class LimitDefinitionsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string ActivityGroup { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public bool IsRestrictive { get; set; }
        [DataMember]
        public bool IsAccrualPositive { get; set; }
        [DataMember]
        public bool AuditViolations { get; set; }
        [DataMember]
        public bool RequiresTicket { get; set; }
        [DataMember]
        public bool IsIPAP { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int CreatedByUserId { get; set; }
        /// <summary>
        /// CreateDate is a non-nullable DateTime, so a message without it deserializes to
        /// DateTime.MinValue, whereas a missing LastUpdatedDate stays null.
        /// </summary>
        [DataMember]
        public DateTime CreateDate { get; set; }
        [DataMember]
        public int? LastUpdatedByUserId { get; set; }
        [DataMember]
        public DateTime? LastUpdatedDate { get; set; }
        /// <summary>
        /// RowVersion lacks DataMember and so never crosses the wire.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// The five child lists are null, not empty, when their elements are absent, and filling
        /// them together with the children's back-references forms a cycle the serializer can write
        /// only with reference preservation.
        /// </summary>
        [DataMember]
        public List<LimitAccrualStepsDto>? LimitAccrualSteps { get; set; }
        [DataMember]
        public List<LimitDefinitionDetailsDto>? LimitDefinitionDetails { get; set; }
        [DataMember]
        public List<LimitDimensionValuesDto>? LimitDimensionValues { get; set; }
        [DataMember]
        public List<LimitPeriodicitiesDto>? LimitPeriodicities { get; set; }
        [DataMember]
        public List<LimitRuleStepsDto>? LimitRuleSteps { get; set; }
    }
}

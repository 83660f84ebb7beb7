/*
 * Defines one ordered step of a limit's rule expression, serialized as LimitRuleSteps, with
 * bracket flags, an optional boolean operator and an optional dimension value reference.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitRuleSteps", Namespace = "http://privifen.com/TxLimits")]
    public class LimitRuleStepsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitDefinitionId { get; set; }
        [DataMember]
        public int Sequence { get; set; }
        [DataMember]
        public bool IsLeftBracket { get; set; }
        [DataMember]
        public bool IsRightBracket { get; set; }
        [DataMember]
        public string? BooleanOperator { get; set; }
        [DataMember]
        public int? LimitDimensionValueId { get; set; }
        /// <summary>
        /// Not a DataMember, so RowVersion is neither sent nor received.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Both targets also hold lists of rule steps, so filling both directions forms a cycle
        /// that serializes only with reference preservation.
        /// </summary>
        [DataMember]
        public LimitDefinitionsDto? LimitDefinitions { get; set; }
        [DataMember]
        public LimitDimensionValuesDto? LimitDimensionValues { get; set; }
    }
}

/*
 * Defines one ordered step of a limit's accrual expression, with bracket flags, an optional
 * arithmetic operator, an optional dimension value reference and an optional constant, plus links
 * back to its definition and dimension value.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitAccrualSteps", Namespace = "http://privifen.com/TxLimits")]
    public class LimitAccrualStepsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitDefinitionId { get; set; }
        [DataMember]
        public int Sequence { get; set; }
        [DataMember]
        public bool IsIncrementOne { get; set; }
        [DataMember]
        public bool IsLeftBracket { get; set; }
        [DataMember]
        public bool IsRightBracket { get; set; }
        [DataMember]
        public string? ArithmeticOperator { get; set; }
        [DataMember]
        public int? LimitDimensionValueId { get; set; }
        [DataMember]
        public bool IsConstant { get; set; }
        [DataMember]
        public decimal? ConstantValue { get; set; }
        /// <summary>
        /// RowVersion has no DataMember attribute, so DataContractSerializer neither writes nor
        /// reads it and it stays null after deserialization.
        /// </summary>
        public byte[] RowVersion { get; set; }
        /// <summary>
        /// Both targets also hold lists of these steps, so filling both directions makes a cycle
        /// that DataContractSerializer can write only when object references are preserved.
        /// </summary>
        [DataMember]
        public LimitDefinitionsDto? LimitDefinitions { get; set; }
        [DataMember]
        public LimitDimensionValuesDto? LimitDimensionValues { get; set; }
    }
}

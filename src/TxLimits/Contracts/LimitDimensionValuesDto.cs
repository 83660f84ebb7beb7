/*
 * Represents one dimension value of a limit definition, a DimTag paired with a
 * ComparisionOperator, which accrual steps and rule steps reference through their
 * LimitDimensionValueId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "LimitDimensionValues", Namespace = "http://privifen.com/TxLimits")]
    public class LimitDimensionValuesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitDefinitionId { get; set; }
        [DataMember]
        public string DimTag { get; set; }
        /// <summary>
        /// ComparisionOperator keeps that spelling as its wire element name, so renaming the
        /// property changes the contract.
        /// </summary>
        [DataMember]
        public string ComparisionOperator { get; set; }
        public byte[] RowVersion { get; set; }
        [DataMember]
        public List<LimitAccrualStepsDto>? LimitAccrualSteps { get; set; }
        [DataMember]
        public LimitDefinitionsDto? LimitDefinitions { get; set; }
        [DataMember]
        public List<LimitRuleStepsDto>? LimitRuleSteps { get; set; }
    }
}

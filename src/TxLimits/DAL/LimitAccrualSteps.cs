/*
 * Entity for one ordered step of an activity group's accrual steps: Sequence gives its place, and
 * a step can carry brackets, an arithmetic operator, a constant value or a link to a dimension
 * value.
 */
using TorneBex.Domain;

namespace TxLimits.DAL
{
    public class LimitAccrualSteps : IEntity
    {
        public int Id { get; set; }
        public int LimitDefinitionActivityGroupId { get; set; }
        public int Sequence { get; set; }
        public bool IsIncrementOne { get; set; }
        public bool IsLeftBracket { get; set; }
        public bool IsRightBracket { get; set; }
        public string ArithmeticOperator { get; set; }
        /// <summary>
        /// Null when the step refers to no dimension value.
        /// </summary>
        public int? LimitDimensionValueId { get; set; }
        public bool IsConstant { get; set; }
        public decimal? ConstantValue { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual LimitDimensionValues LimitDimensionValue { get; set; }

        public virtual LimitDefinitionActivityGroups LimitDefinitionActivityGroup { get; set; }
    }
}

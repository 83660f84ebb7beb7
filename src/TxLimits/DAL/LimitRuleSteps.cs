/*
 * Holds one step of a rule for a limit definition activity group. Each step has an integer
 * Sequence, flags for left and right brackets, arithmetic and boolean operator text, an optional
 * constant held as text, and an optional link to a LimitDimensionValues row.
 */
using TorneBex.Domain;

namespace TxLimits.DAL;

public class LimitRuleSteps : IEntity
{
    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int LimitDefinitionActivityGroupId { get; set; }

    public int Sequence { get; set; }

    public bool IsLeftBracket { get; set; }

    public bool IsRightBracket { get; set; }

    public string ArithmeticOperator { get; set; }

    public string BooleanOperator { get; set; }

    public string ConstantValue { get; set; }

    public int? LimitDimensionValueId { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual LimitDefinitionActivityGroups LimitDefinitionActivityGroup { get; set; } = null!;

    public virtual LimitDimensionValues LimitDimensionValue { get; set; }
    #endregion
}

using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// An activity group that accrues to a limit definition, with the rule and accrual steps
/// and dimension values that decide whether and how much it accrues.
/// </summary>
public class LimitDefinitionActivityGroups : IEntity
{
    public LimitDefinitionActivityGroups()
    {
        this.LimitAccrualSteps = new HashSet<LimitAccrualSteps>();
        this.LimitDimensionValues = new HashSet<LimitDimensionValues>();
        this.LimitRuleSteps = new HashSet<LimitRuleSteps>();
    }

    public int Id { get; set; }
    public int LimitDefinitionId { get; set; }
    public string ActivityGroup { get; set; }
    public bool IsAccrualPositive { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual LimitDefinitions LimitDefinition { get; set; }
    public virtual ICollection<LimitAccrualSteps> LimitAccrualSteps { get; set; }
    public virtual ICollection<LimitDimensionValues> LimitDimensionValues { get; set; }
    public virtual ICollection<LimitRuleSteps> LimitRuleSteps { get; set; }
}

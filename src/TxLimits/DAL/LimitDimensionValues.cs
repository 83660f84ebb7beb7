using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

public class LimitDimensionValues : IEntity
{
    /// <summary>
    /// Both collections start empty, so steps can be attached before the row is saved.
    /// </summary>
    public LimitDimensionValues()
    {
        this.LimitAccrualSteps = new HashSet<LimitAccrualSteps>();
        this.LimitRuleSteps = new HashSet<LimitRuleSteps>();
    }

    #nullable enable

    public int Id { get; set; }

    #nullable disable

    public int LimitDefinitionActivityGroupId { get; set; }

    public string DimTag { get; set; } = null!;

    public string ComparisionOperator { get; set; }

    /// <summary>
    /// Held as text whatever the dimension's data type; readers convert it to that type. ValueTo
    /// works the same way.
    /// </summary>
    public string ValueFrom { get; set; }

    public string ValueTo { get; set; }

    public byte[] RowVersion { get; set; } = null!;

    #region Generated Properties
    public virtual LimitDefinitionActivityGroups LimitDefinitionActivityGroup { get; set; } = null!;

    public virtual ICollection<LimitAccrualSteps> LimitAccrualSteps { get; set; }

    public virtual ICollection<LimitRuleSteps> LimitRuleSteps { get; set; }
    #endregion
}

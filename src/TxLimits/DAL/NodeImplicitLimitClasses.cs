using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Join row linking a node implicit limit to a class it applies to.
/// </summary>
public class NodeImplicitLimitClasses : IEntity
{
    public int Id { get; set; }
    public int NodeImplicitLimitId { get; set; }
    public int ClassId { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual NodeImplicitLimits NodeImplicitLimit { get; set; }
    public virtual Classes Class { get; set; }
}

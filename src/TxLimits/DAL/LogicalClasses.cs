using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A named grouping of classes, used when limit definitions are listed by logical class.
/// </summary>
public class LogicalClasses : IEntity
{
    public LogicalClasses()
    {
        this.ClassLogicalClasses = new HashSet<ClassLogicalClasses>();
        this.LogicalClassDetails = new HashSet<LogicalClassDetails>();
    }

    public int Id { get; set; }
    public string Tag { get; set; }
    public string Status { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ICollection<ClassLogicalClasses> ClassLogicalClasses { get; set; }
    public virtual ICollection<LogicalClassDetails> LogicalClassDetails { get; set; }
}

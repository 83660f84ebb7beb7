/*
 * Joins one Classes row to one LogicalClasses row through ClassId and LogicalClassId, with a
 * navigation property for each side.
 */
namespace TxLimits.DAL;

public class ClassLogicalClasses
{
    public int Id { get; set; }

    public int LogicalClassId { get; set; }

    public int ClassId { get; set; }

    #region Generated Properties
    public virtual Classes Class { get; set; } = null!;

    public virtual LogicalClasses LogicalClass { get; set; } = null!;
	#endregion
}

using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name and description of a logical class.
/// </summary>
public class LogicalClassDetails : IEntity
{
    public int Id { get; set; }
    public int LogicalClassId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual LogicalClasses LogicalClass { get; set; }
}

using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Bounds and pattern a dimension value is validated against.
/// </summary>
public class ValidationClasses : IEntity
{
    public int Id { get; set; }
    public string Tag { get; set; }
    public int? TxDataTypeId { get; set; }
    public decimal? MinBoundValue { get; set; }
    public decimal? MaxBoundValue { get; set; }
    public string RegEx { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual TxDataTypes TxDataType { get; set; }
}

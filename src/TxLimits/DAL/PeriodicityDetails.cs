/*
 * Maps one language's name and short and long descriptions of a periodicity; GetMetricData reads
 * these by LanguageCode to label each periodicity it returns.
 */
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized name and descriptions of a periodicity.
/// </summary>
public class PeriodicityDetails : IEntity
{
    public int Id { get; set; }
    public int PeriodicityId { get; set; }
    public string LanguageCode { get; set; }
    public string Name { get; set; }
    public string ShortDescription { get; set; }
    public string LongDescription { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual Periodicities Periodicity { get; set; }
}

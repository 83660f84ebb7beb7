/*
 * Maps one language's short name, long name and description of a status, keyed by StatusId and
 * LanguageCode, with a navigation back to the status.
 */
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized names and description of a status.
/// </summary>
public class StatusDetails : IEntity
{
    public int Id { get; set; }
    public int StatusId { get; set; }
    public string LanguageCode { get; set; }
    public string ShortName { get; set; }
    public string LongName { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual Statuses Status { get; set; }
}

/*
 * Maps one language's short name, long name and description for an object, keyed by ObjectId and
 * LanguageCode.
 */
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized names and description of an object.
/// </summary>
public class ObjectDetails : IEntity
{
    public int Id { get; set; }
    public int ObjectId { get; set; }
    public string LanguageCode { get; set; }
    public string ShortName { get; set; }
    public string LongName { get; set; }
    public string Description { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual Objects Object { get; set; }
}

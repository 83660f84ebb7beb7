using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// Localized subject and body of a threshold template.
/// </summary>
public class ThresholdTemplateDetails : IEntity
{
    public int Id { get; set; }
    public int ThresholdTemplateId { get; set; }
    public string LanguageCode { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ThresholdTemplates ThresholdTemplate { get; set; }
}

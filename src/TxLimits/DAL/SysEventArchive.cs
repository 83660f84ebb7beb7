using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A system event kept after it was processed.
/// </summary>
public class SysEventArchive : IEntity
{
    public int Id { get; set; }
    public string SysEventId { get; set; }
    public string SysEventName { get; set; }
    public DateTime SysEventDate { get; set; }
    public string Payload { get; set; }
    public DateTime ArchiveDate { get; set; }
}

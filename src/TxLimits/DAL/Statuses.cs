using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A status an object can be in; Value is what the object's status column holds.
/// </summary>
public class Statuses : IEntity
{
    public Statuses()
    {
        this.StatusDetails = new HashSet<StatusDetails>();
        this.ActivityObjectStatuses = new HashSet<ActivityObjectStatuses>();
    }

    public int Id { get; set; }
    public int ObjectId { get; set; }
    public string Value { get; set; }
    public string Tag { get; set; }
    public bool? IsStartingStatus { get; set; }
    public bool? IsEndingStatus { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual Objects Object { get; set; }
    public virtual ICollection<StatusDetails> StatusDetails { get; set; }
    public virtual ICollection<ActivityObjectStatuses> ActivityObjectStatuses { get; set; }
}

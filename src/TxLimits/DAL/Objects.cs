/*
 * Maps an object row naming its table, tag and schema, with its localized details and the statuses
 * defined for it.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// An object whose statuses are kept (e.g. LimitTicket).
/// </summary>
public class Objects : IEntity
{
    public Objects()
    {
        // Both collections start empty so a new object can be filled without null checks.
        this.ObjectDetails = new HashSet<ObjectDetails>();
        this.Statuses = new HashSet<Statuses>();
    }

    public int Id { get; set; }
    public string TableName { get; set; }
    public string Tag { get; set; }
    public string TxSchema { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual ICollection<ObjectDetails> ObjectDetails { get; set; }
    public virtual ICollection<Statuses> Statuses { get; set; }
}

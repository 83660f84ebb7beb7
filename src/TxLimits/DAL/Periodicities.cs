/*
 * Maps a periodicity row: its unit and multiplier, the single-event flag, the optional First*
 * offsets and time zone, plus its details, the limit periodicities using it and its dated periods.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A period over which a limit accrues: its unit (SQLUnit) times Multiplier, starting at the
/// First* offsets. A single-event periodicity covers one event only.
/// </summary>
public class Periodicities : IEntity
{
    public Periodicities()
    {
        // Collections start empty so a new periodicity can take details, limit periodicities and
        // timed periods without null checks.
        this.PeriodicityDetails = new HashSet<PeriodicityDetails>();
        this.LimitPeriodicities = new HashSet<LimitPeriodicities>();
        this.TimedPeriodicities = new HashSet<TimedPeriodicities>();
    }

    public int Id { get; set; }
    public string Tag { get; set; }
    public int PeriodicityUnitId { get; set; }
    public int Multiplier { get; set; }
    public bool IsSingleEvent { get; set; }
    /// <summary>
    /// The First* offsets and TimeZoneId are nullable, so any of them can be left unset.
    /// </summary>
    public int? FirstDOW { get; set; }
    public int? FirstMOY { get; set; }
    public int? FirstDOMOY { get; set; }
    public int? FirstDOM { get; set; }
    public int? FirstHOD { get; set; }
    public int? TimeZoneId { get; set; }
    public string Status { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual PeriodicityUnits PeriodicityUnit { get; set; }
    public virtual TimeZones TimeZone { get; set; }
    public virtual ICollection<PeriodicityDetails> PeriodicityDetails { get; set; }
    public virtual ICollection<LimitPeriodicities> LimitPeriodicities { get; set; }
    public virtual ICollection<TimedPeriodicities> TimedPeriodicities { get; set; }
}

/*
 * Maps one period of a periodicity, from StartOfPeriod to EndOfPeriod, linked to its periodicity
 * by PeriodicityId.
 */
using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// One dated period of a periodicity.
/// </summary>
public class TimedPeriodicities : IEntity
{
    public int Id { get; set; }
    public int PeriodicityId { get; set; }
    public DateTime StartOfPeriod { get; set; }
    public DateTime EndOfPeriod { get; set; }
    public byte[] RowVersion { get; set; }

    public virtual Periodicities Periodicity { get; set; }
}

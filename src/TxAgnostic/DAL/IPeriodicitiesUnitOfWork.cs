/*
 * Provides one repository per periodicity table, including units and timed periodicities, with a
 * single Commit for changes made through any of them.
 */
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    public interface IPeriodicitiesUnitOfWork
    {
        IRepository<Periodicities> Periodicities { get; }
        IRepository<PeriodicityDetails> PeriodicityDetails { get; }
        IRepository<PeriodicityUnitDetails> PeriodicityUnitDetails { get; }
        IRepository<PeriodicityUnits> PeriodicityUnits { get; }
        IRepository<TimedPeriodicities> TimedPeriodicities { get; }
        void Commit();
    }
}

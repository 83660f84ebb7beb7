/*
 * Groups the repositories for periodicities, their details, their units with unit details, and
 * timed periodicities over the single context created with the unit of work.
 */
using TorneBex;
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The periodicity repositories over one TxAgnosticContext; Commit saves them together.
    /// </summary>
    public class PeriodicitiesUnitOfWork : IPeriodicitiesUnitOfWork
    {
        private readonly TxAgnosticContext _context;
        private IRepository<Periodicities> _periodicities;
        private IRepository<PeriodicityDetails> _periodicityDetails;
        private IRepository<PeriodicityUnitDetails> _periodicityUnitDetails;
        private IRepository<PeriodicityUnits> _periodicityUnits;
        private IRepository<TimedPeriodicities> _timedPeriodicities;

        public PeriodicitiesUnitOfWork()
        {
            _context = new TxAgnosticContext();
        }

        /// <summary>
        /// Each repository is created on first access by ??= and then reused, so all of them share
        /// _context, and one Commit saves the changes made through any of them.
        /// </summary>
        public IRepository<Periodicities> Periodicities => _periodicities ??= new Repository<Periodicities>(_context);
        public IRepository<PeriodicityDetails> PeriodicityDetails => _periodicityDetails ??= new Repository<PeriodicityDetails>(_context);
        public IRepository<PeriodicityUnitDetails> PeriodicityUnitDetails => _periodicityUnitDetails ??= new Repository<PeriodicityUnitDetails>(_context);
        public IRepository<PeriodicityUnits> PeriodicityUnits => _periodicityUnits ??= new Repository<PeriodicityUnits>(_context);
        public IRepository<TimedPeriodicities> TimedPeriodicities => _timedPeriodicities ??= new Repository<TimedPeriodicities>(_context);

        public void Commit()
        {
            // Saves every pending change tracked by the shared context in a single call.
            _context.SaveChanges();
        }
    }
}

/*
 * Groups the seven status-area repositories, for objects, statuses, their details, activity-object
 * statuses, next-status links and archived transitions, over one shared TxAgnosticContext. Changes
 * made through any of them are saved together by Commit. Unlike the SFM and validation units, this
 * one can point at another database through conn.
 */
using TorneBex;
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The status repositories over one TxAgnosticContext; conn picks the database (empty: the
    /// configured one).
    /// </summary>
    internal class StatusUnitOfWork : IStatusUnitOfWork
    {
        /// <summary>
        /// Shared by all seven repositories, so they track the same entities and one Commit saves
        /// them all.
        /// </summary>
        private readonly TxAgnosticContext _context;

        /// <summary>
        /// conn is passed straight to TxAgnosticContext, which falls back to
        /// ConfigSettings.DBConnection when it is null or empty; every repository is built eagerly.
        /// </summary>
        public StatusUnitOfWork(string conn = null)
        {
            _context = new TxAgnosticContext(conn);
            ActivityObjectStatuses = new Repository<ActivityObjectStatuses>(_context);
            ArchiveStatusTransitions = new Repository<ArchiveStatusTransitions>(_context);
            ObjectDetails = new Repository<ObjectDetails>(_context);
            Objects = new Repository<Objects>(_context);
            StatusDetails = new Repository<StatusDetails>(_context);
            Statuses = new Repository<Statuses>(_context);
            NextActivityObjectStatuses = new Repository<NextActivityObjectStatuses>(_context);
        }

        public IRepository<ActivityObjectStatuses> ActivityObjectStatuses { get; }
        public IRepository<ArchiveStatusTransitions> ArchiveStatusTransitions { get; }
        public IRepository<ObjectDetails> ObjectDetails { get; }
        public IRepository<Objects> Objects { get; }
        public IRepository<StatusDetails> StatusDetails { get; }
        public IRepository<Statuses> Statuses { get; }
        public IRepository<NextActivityObjectStatuses> NextActivityObjectStatuses { get; }

        /// <summary>
        /// One SaveChanges writes the pending changes of all repositories; exceptions are not
        /// caught here.
        /// </summary>
        public void Commit()
        {
            _context.SaveChanges();
        }
    }
}

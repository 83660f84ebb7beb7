/*
 * Groups the nine SFM-area repositories over a single TxAgnosticContext that it creates itself, so
 * that SFMs, major and minor return codes, actions, their details and both link tables are written
 * by one SaveChanges. Commit is the only member here that calls SaveChanges.
 */
using TorneBex;
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// SFMs, return codes, actions, their details and links over one TxAgnosticContext; Commit saves
    /// them together.
    /// </summary>
    internal class SfmUnitOfWork : ISfmUnitOfWork
    {
        /// <summary>
        /// Shared by every repository, so all of them track the same entity instances and one
        /// Commit covers changes made through any of them.
        /// </summary>
        private readonly TxAgnosticContext _context;

        /// <summary>
        /// No connection string is passed, so the context uses ConfigSettings.DBConnection; all
        /// nine repositories are created at once.
        /// </summary>
        public SfmUnitOfWork()
        {
            _context = new TxAgnosticContext();
            MajorRetCodes = new Repository<MajorRetCodes>(_context);
            MajorRetCodeDetails = new Repository<MajorRetCodeDetails>(_context);
            MinorRetCodes = new Repository<MinorRetCodes>(_context);
            Sfm = new Repository<Sfm>(_context);
            ActionCodes = new Repository<ActionCodes>(_context);
            MinorRetCodeDetails = new Repository<MinorRetCodeDetails>(_context);
            ActionCodeDetails = new Repository<ActionCodeDetails>(_context);
            MinorRetCodeActions = new Repository<MinorRetCodeActions>(_context);
            SfmMinorRetCodes = new Repository<SfmMinorRetCodes>(_context);
        }

        public IRepository<MajorRetCodes> MajorRetCodes { get; }
        public IRepository<MajorRetCodeDetails> MajorRetCodeDetails { get; }
        public IRepository<MinorRetCodes> MinorRetCodes { get; }
        public IRepository<Sfm> Sfm { get; }
        public IRepository<ActionCodes> ActionCodes { get; }
        public IRepository<MinorRetCodeDetails> MinorRetCodeDetails { get; }
        public IRepository<ActionCodeDetails> ActionCodeDetails { get; }
        public IRepository<MinorRetCodeActions> MinorRetCodeActions { get; }
        public IRepository<SfmMinorRetCodes> SfmMinorRetCodes { get; }

        /// <summary>
        /// Writes every pending change on the shared context in one SaveChanges call; nothing here
        /// catches its exceptions, so they reach the caller.
        /// </summary>
        public void Commit()
        {
            _context.SaveChanges();
        }
    }
}

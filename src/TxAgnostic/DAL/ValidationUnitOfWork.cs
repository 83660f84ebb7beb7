/*
 * Gives access to the four validation repositories over one TxAgnosticContext on the configured
 * connection. Each repository is created only when it is first read, and all of them share the
 * context, so Commit saves their changes together.
 */
using TorneBex;
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The validation repositories over one TxAgnosticContext; Commit saves them together.
    /// </summary>
    internal class ValidationUnitOfWork : IValidationUnitOfWork
    {
        private readonly TxAgnosticContext _context;
        /// <summary>
        /// Each of these stays null until its property is first read; ??= then builds it once and
        /// returns the same instance afterwards.
        /// </summary>
        private IRepository<DataValidations> _dataValidations;
        private IRepository<TxDataTypes> _txDataTypes;
        private IRepository<ValidationClasses> _validationClasses;
        private IRepository<ValidationClassDetails> _validationClassDetails;

        public ValidationUnitOfWork()
        {
            _context = new TxAgnosticContext();
        }

        /// <summary>
        /// Every lazily built repository receives the same _context, so changes made through any of
        /// them go out in one Commit.
        /// </summary>
        public IRepository<DataValidations> DataValidations => _dataValidations ??= new Repository<DataValidations>(_context);
        public IRepository<TxDataTypes> TxDataTypes => _txDataTypes ??= new Repository<TxDataTypes>(_context);
        public IRepository<ValidationClasses> ValidationClasses => _validationClasses ??= new Repository<ValidationClasses>(_context);
        public IRepository<ValidationClassDetails> ValidationClassDetails => _validationClassDetails ??= new Repository<ValidationClassDetails>(_context);

        /// <summary>
        /// Saves whatever the repositories created so far have staged; a repository that was never
        /// read has added nothing.
        /// </summary>
        public void Commit()
        {
            _context.SaveChanges();
        }
    }
}

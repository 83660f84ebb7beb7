/*
 * Provides one repository each for data validations, data types, validation classes and class
 * details, with a shared Commit.
 */
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    internal interface IValidationUnitOfWork
    {
        IRepository<DataValidations> DataValidations { get; }
        IRepository<TxDataTypes> TxDataTypes { get; }
        IRepository<ValidationClasses> ValidationClasses { get; }
        IRepository<ValidationClassDetails> ValidationClassDetails { get; }
        void Commit();
    }
}

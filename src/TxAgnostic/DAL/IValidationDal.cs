/*
 * Declares data access for validation classes, their details, data types and data validations.
 * Creating or updating a class returns a nullable id, and most finders return IQueryables that
 * callers can compose further before they run. Class details are found as a list and deleted in
 * bulk by a list of ids, with no result reported.
 */
using System.Linq.Expressions;
using TxAgnostic.Contracts;

namespace TxAgnostic.DAL
{
    internal interface IValidationDal
    {
        int? CreateValidationClass(ValidationClasses validationClass);
        int? UpdateValidationClass(ValidationClasses validationClass);
        IQueryable<ValidationClasses> FindAllValidationClasses(params Expression<Func<ValidationClasses, object>>[] includes);
        ValidationClasses FindValidationClassById(int id, params Expression<Func<ValidationClasses, object>>[] includes);
        IQueryable<ValidationClasses> FindValidationClasses(Expression<Func<ValidationClasses, bool>> predicate, params Expression<Func<ValidationClasses, object>>[] includes);
        bool DeleteValidationClass(int id);
        /// <summary>
        /// FindTxDataTypes and FindAllDataTypes both take only includes. One returns a composable
        /// IQueryable and the other a materialised list.
        /// </summary>
        IQueryable<TxDataTypes> FindTxDataTypes(params Expression<Func<TxDataTypes, object>>[] includes);
        List<ValidationClassDetails> FindValidationClassDetails(Expression<Func<ValidationClassDetails, bool>> predicate, params Expression<Func<ValidationClassDetails, object>>[] includes);
        void DeleteValidationClassDetails(List<int> details);
        List<TxDataTypes> FindAllDataTypes(params Expression<Func<TxDataTypes, object>>[] includes);
        IQueryable<DataValidations> FindDataValidations(Expression<Func<DataValidations, bool>> predicate, params Expression<Func<DataValidations, object>>[] includes);
        int? CreateDataValidation(DataValidations dataValidation);
        bool UpdateDataValidation(DataValidations dataValidation);
    }
}

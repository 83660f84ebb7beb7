/*
 * Creates, reads, updates and deletes validation classes, their per-language details, data types
 * and data validations through the unit of work built in the constructor. Reads either return the
 * repository query unrun, for the caller to filter or enumerate, or run it with ToList. Updates
 * load the stored row, copy the listed fields onto it and then Commit, so other fields keep their
 * stored values. Creates go through AddWithIdentity and return its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Validation classes with their details, data types and data validations, over one unit of
    /// work per instance (the queries it returns stay open on it).
    /// </summary>
    internal class ValidationDal : IValidationDal
    {
        private readonly IValidationUnitOfWork _unitOfWork;

        public ValidationDal()
        {
            _unitOfWork = new ValidationUnitOfWork();
        }

        public int? CreateValidationClass(ValidationClasses validationClass)
        {
            return _unitOfWork.ValidationClasses.AddWithIdentity(validationClass);
        }

        /// <summary>
        /// Copies the class's fields onto the stored one, updates the details it carries by Id and
        /// adds those without one. Null when no class has that Id.
        /// </summary>
        public int? UpdateValidationClass(ValidationClasses validationClass)
        {
            // The details are included so that incoming ones can be matched against the stored
            // set.
            var stored = _unitOfWork.ValidationClasses.FindById(validationClass.Id, e => e.ValidationClassDetails);
            if (stored == null)
                return null;

            stored.Tag = validationClass.Tag;
            stored.TxDataTypeId = validationClass.TxDataTypeId;
            stored.MinBoundValue = validationClass.MinBoundValue;
            stored.MaxBoundValue = validationClass.MaxBoundValue;
            stored.RegEx = validationClass.RegEx;

            // A null detail list is taken as empty and leaves the stored details as they are;
            // stored details missing from the list are kept, not deleted.
            foreach (var detail in validationClass.ValidationClassDetails ?? new List<ValidationClassDetails>())
            {
                // The detail.Id != 0 test makes every detail with Id 0 count as new. With incoming
                // Ids [5, 0, 12] and stored [5, 8], detail 5 is updated, 0 and 12 are added and 8
                // is left alone.
                var storedDetail = stored.ValidationClassDetails.FirstOrDefault(d => detail.Id != 0 && d.Id == detail.Id);
                if (storedDetail == null)
                {
                    // Id is reset so the database assigns one, as for 12 above, which named no
                    // stored detail of this class; ValidationClassId ties the new detail to this
                    // class.
                    detail.Id = 0;
                    detail.ValidationClassId = stored.Id;
                    stored.ValidationClassDetails.Add(detail);
                    continue;
                }
                storedDetail.LanguageCode = detail.LanguageCode;
                storedDetail.Name = detail.Name;
                storedDetail.DataEntryMsg = detail.DataEntryMsg;
                storedDetail.DataEntryMsgHelp = detail.DataEntryMsgHelp;
                storedDetail.ValFailureMsg = detail.ValFailureMsg;
                storedDetail.ValFailureMsgHelp = detail.ValFailureMsgHelp;
                storedDetail.RegExDescription = detail.RegExDescription;
            }

            _unitOfWork.Commit();
            // This is the same Id the caller passed in validationClass.
            return stored.Id;
        }

        public IQueryable<ValidationClasses> FindAllValidationClasses(params Expression<Func<ValidationClasses, object>>[] includes)
        {
            return _unitOfWork.ValidationClasses.FindAll(includes);
        }

        public ValidationClasses FindValidationClassById(int id, params Expression<Func<ValidationClasses, object>>[] includes)
        {
            return _unitOfWork.ValidationClasses.FindById(id, includes);
        }

        public IQueryable<ValidationClasses> FindValidationClasses(Expression<Func<ValidationClasses, bool>> predicate, params Expression<Func<ValidationClasses, object>>[] includes)
        {
            return _unitOfWork.ValidationClasses.Find(predicate, includes);
        }

        /// <summary>
        /// Removes the class with its details; false when no class has that Id.
        /// </summary>
        public bool DeleteValidationClass(int id)
        {
            var stored = _unitOfWork.ValidationClasses.FindById(id, e => e.ValidationClassDetails);
            if (stored == null)
                return false;

            _unitOfWork.ValidationClasses.Remove(stored);
            _unitOfWork.Commit();
            return true;
        }

        public IQueryable<TxDataTypes> FindTxDataTypes(params Expression<Func<TxDataTypes, object>>[] includes)
        {
            return _unitOfWork.TxDataTypes.FindAll(includes);
        }

        public List<ValidationClassDetails> FindValidationClassDetails(Expression<Func<ValidationClassDetails, bool>> predicate, params Expression<Func<ValidationClassDetails, object>>[] includes)
        {
            // Unlike the class finders, this one runs the query here and returns a list.
            return _unitOfWork.ValidationClassDetails.Find(predicate, includes).ToList();
        }

        public void DeleteValidationClassDetails(List<int> details)
        {
            // Ids with no row are ignored, and Commit runs even when nothing matched.
            foreach (var detail in _unitOfWork.ValidationClassDetails.Find(d => details.Contains(d.Id)).ToList())
                _unitOfWork.ValidationClassDetails.Remove(detail);
            _unitOfWork.Commit();
        }

        public List<TxDataTypes> FindAllDataTypes(params Expression<Func<TxDataTypes, object>>[] includes)
        {
            // Returns the same data types as FindTxDataTypes, but already run into a list.
            return _unitOfWork.TxDataTypes.FindAll(includes).ToList();
        }

        public IQueryable<DataValidations> FindDataValidations(Expression<Func<DataValidations, bool>> predicate, params Expression<Func<DataValidations, object>>[] includes)
        {
            return _unitOfWork.DataValidations.Find(predicate, includes);
        }

        public int? CreateDataValidation(DataValidations dataValidation)
        {
            return _unitOfWork.DataValidations.AddWithIdentity(dataValidation);
        }

        /// <summary>
        /// Replaces the tag and attributes of the stored data validation; false when no data
        /// validation has that Id.
        /// </summary>
        public bool UpdateDataValidation(DataValidations dataValidation)
        {
            var stored = _unitOfWork.DataValidations.FindById(dataValidation.Id);
            if (stored == null)
                return false;

            stored.Tag = dataValidation.Tag;
            stored.Attributes = dataValidation.Attributes;
            _unitOfWork.Commit();
            return true;
        }
    }
}

/*
 * Declares the WCF contract for validation classes and data types: the OperationContract members
 * list, read, create, update and delete them through request/response messages. From Validate
 * onward the members carry no OperationContract and serve in-process callers. They validate a
 * string against a data validation tag or some content against a validation class, and look up,
 * create, update and find DataValidations records.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxAgnostic.DAL;
using TxAgnostic.Entities.Validation;

namespace TxAgnostic.Contracts
{
    [ServiceContract(Namespace = "http://privifen.com/TxAgnostic")]
    public interface IValidation
    {
        [OperationContract(Action = "GetAllValidationClasses", ReplyAction = "GetAllValidationClassesResponse")]
        GetAllValidationClassesResponse GetAllValidationClasses(GetAllValidationClassesRequest request);

        [OperationContract(Action = "GetValidationClassById", ReplyAction = "GetValidationClassByIdResponse")]
        GetValidationClassByIdResponse GetValidationClassById(GetValidationClassByIdRequest request);

        [OperationContract(Action = "CreateValidationClass", ReplyAction = "CreateValidationClassResponse")]
        CreateValidationClassResponse CreateValidationClass(CreateValidationClassRequest request);

        [OperationContract(Action = "UpdateValidationClass", ReplyAction = "UpdateValidationClassResponse")]
        UpdateValidationClassResponse UpdateValidationClass(UpdateValidationClassRequest request);

        [OperationContract(Action = "DeleteValidationClass", ReplyAction = "DeleteValidationClassResponse")]
        DeleteValidationClassResponse DeleteValidationClass(DeleteValidationClassRequest request);

        [OperationContract(Action = "GetAllDataTypesClass", ReplyAction = "GetAllDataTypesResponse")]
        GetAllDataTypesResponse GetAllDataTypes(GetAllDataTypesRequest request);

        [OperationContract(Action = "GetValidationClasses", ReplyAction = "GetValidationClassesResponse")]
        GetValidationClassesResponse GetValidationClasses(GetValidationClassesRequest request);

        [OperationContract(Action = "GetApplicationValidationClasses", ReplyAction = "GetApplicationValidationClassesResponse")]
        GetApplicationValidationClassesResponse GetApplicationValidationClasses(GetApplicationValidationClassesRequest request);

        /// <summary>
        /// Returns pass or fail as bool. validationInfo is an out list, so the implementation must
        /// assign it before any normal return, even when withInfo is false.
        /// </summary>
        bool Validate(string xml, string dataValidationTag, string languageCode, bool withInfo, out List<ValidationInfo> validationInfo);

        /// <summary>
        /// validationClassId is optional and defaults to null. C# requires optional parameters to
        /// follow the out message parameter, so positional callers pass it last.
        /// </summary>
        bool ValidateContent(string content, string validationClassTag, string languageCode, out string message, int? validationClassId = null);

        List<ValidationClasses> LookupValidationClasses();
        
        int? CreateDataValidation(DataValidations dataValidation);
        
        bool UpdateDataValidation(DataValidations dataValidation);
        
        DataValidations FindDataValidationByTag(string tag);

    }
}

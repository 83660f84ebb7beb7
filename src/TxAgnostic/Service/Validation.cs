/*
 * Serves the validation service: it manages validation classes and lists data types, and it checks
 * single values or XML payloads against those classes. Each request method starts its response as
 * SFM_GENERAL_ERROR, changes the tag only on success or on a known failure, and logs any exception
 * before returning the response. The full list of classes is cached under one key when Redis is
 * on, and every create, update or delete of a class removes that key. Validate parses the payload,
 * evaluates each attribute's XPath and passes each value to ValidateContent, which looks the class
 * up in that cached list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Xml.XPath;
using Newtonsoft.Json;
using TorneBex;
using TxAgnostic.Contracts;
using TxAgnostic.DAL;
using TxAgnostic.Entities.Validation;

namespace TxAgnostic.Service
{
    /// <summary>
    /// Validation classes and data types (IValidation), and the checks of values and XML payloads
    /// against them.
    /// </summary>
    public class Validation : IValidation
    {
        /// <summary>
        /// Key for the full list of classes, filled by LookupValidationClasses and removed by
        /// ClearValidationClassesCache; the paged request methods read the DAL directly instead.
        /// </summary>
        private const string ValidationClassesCacheKey = "TxAgnostic_ValidationClasses";
        /// <summary>
        /// Key for the data type list; only GetAllDataTypes sets it and nothing here removes it, so
        /// it changes only when the TTL expires or a ForceCache request overwrites it.
        /// </summary>
        private const string DataTypesCacheKey = "TxAgnostic_TxDataTypes";

        /// <summary>
        /// Holds no state; the DAL, cache and log are reached through ServiceLocator.Instance and
        /// Services on every call.
        /// </summary>
        public Validation() { }

        public GetAllValidationClassesResponse GetAllValidationClasses(GetAllValidationClassesRequest request)
        {
            // Because success is set only at the end of the try block, any exception leaves
            // SFM_GENERAL_ERROR in place and Result may still be null.
            var response = new GetAllValidationClassesResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                // Ordering by Id before paging keeps page contents fixed between calls; with
                // PageIndex 2 and PageSize 10 the classes at positions 21 to 30 are returned.
                var validationClasses = Page(ServiceLocator.Instance.ValidationDal.FindAllValidationClasses(e => e.ValidationClassDetails, e => e.TxDataTypes).OrderBy(e => e.Id), request.PageIndex, request.PageSize).ToList();
                response.Result = CoreMapper.Instance.Map<List<ValidationClasses>, List<ValidationClassesDto>>(validationClasses);
                // With no language code every detail is kept; with one, details in other languages
                // are dropped.
                response.Result.ForEach(e => e.ValidationClassDetails = InLanguage(e.ValidationClassDetails, request.LanguageCode));
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllValidationClasses failed", request?.RequestToken, ex);
            }
            return response;
        }

        public GetValidationClassByIdResponse GetValidationClassById(GetValidationClassByIdRequest request)
        {
            var response = new GetValidationClassByIdResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                // Details and data type are loaded together so the mapped DTO carries both.
                var validationClass = ServiceLocator.Instance.ValidationDal.FindValidationClassById(request.Id, e => e.ValidationClassDetails, e => e.TxDataTypes);
                if (validationClass == null)
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_NOT_FOUND";
                    return response;
                }
                response.Result = CoreMapper.Instance.Map<ValidationClasses, ValidationClassesDto>(validationClass);
                response.Result.ValidationClassDetails = InLanguage(response.Result.ValidationClassDetails, request.LanguageCode);
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetValidationClassById failed", request?.RequestToken, ex);
            }
            return response;
        }

        public CreateValidationClassResponse CreateValidationClass(CreateValidationClassRequest request)
        {
            var response = new CreateValidationClassResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                // A missing class or a blank Tag stops the request before the DAL is touched.
                if (string.IsNullOrWhiteSpace(request.ValidationClass?.Tag))
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_TAG_NULL";
                    return response;
                }
                var dal = ServiceLocator.Instance.ValidationDal;
                // Tags are compared exactly, so a tag that differs only in case or spacing passes
                // this check.
                if (dal.FindValidationClasses(e => e.Tag == request.ValidationClass.Tag).Any())
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_ALREADY_EXISTS";
                    return response;
                }
                var validationClass = ToEntity(request.ValidationClass);
                // The class and each detail are reset to Id 0, whatever Ids the caller sent, so no
                // caller-chosen key reaches CreateValidationClass.
                validationClass.Id = 0;
                foreach (var detail in validationClass.ValidationClassDetails)
                    detail.Id = 0;

                response.Result = new ValidationClassIdDto { Id = dal.CreateValidationClass(validationClass) };
                // The cache is cleared only after creation succeeds, so the next
                // LookupValidationClasses reads the new class from the database.
                ClearValidationClassesCache();
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateValidationClass failed", request?.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Details the request no longer carries are removed; those without an Id are added.
        /// </summary>
        public UpdateValidationClassResponse UpdateValidationClass(UpdateValidationClassRequest request)
        {
            // Unlike creation, no duplicate tag check is made here.
            var response = new UpdateValidationClassResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                if (string.IsNullOrWhiteSpace(request.ValidationClass?.Tag))
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_TAG_NULL";
                    return response;
                }
                var dal = ServiceLocator.Instance.ValidationDal;
                var validationClass = ToEntity(request.ValidationClass);
                // New details carry Id 0, so that value also lands in the kept list; with stored
                // details 5, 6 and 7 and a request carrying 5, 7 and one new detail, the kept list
                // is [5, 7, 0] and only 6 is removed.
                var keptDetails = validationClass.ValidationClassDetails.Select(d => d.Id).ToList();
                var removedDetails = dal.FindValidationClassDetails(d => d.ValidationClassId == validationClass.Id && !keptDetails.Contains(d.Id)).Select(d => d.Id).ToList();
                // Removed details are deleted before the class itself is updated.
                if (removedDetails.Any())
                    dal.DeleteValidationClassDetails(removedDetails);

                var id = dal.UpdateValidationClass(validationClass);
                // A null Id from the DAL is read as an unknown class, and the cache is left as it
                // was on this path.
                if (id == null)
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_NOT_FOUND";
                    return response;
                }
                response.Result = new ValidationClassIdDto { Id = id };
                ClearValidationClassesCache();
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateValidationClass failed", request?.RequestToken, ex);
            }
            return response;
        }

        public DeleteValidationClassResponse DeleteValidationClass(DeleteValidationClassRequest request)
        {
            var response = new DeleteValidationClassResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                // Result carries the DAL's boolean even when nothing was deleted.
                var deleted = ServiceLocator.Instance.ValidationDal.DeleteValidationClass(request.Id);
                response.Result = new ValidationClassResultDto { Result = deleted };
                if (!deleted)
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_NOT_FOUND";
                    return response;
                }
                ClearValidationClassesCache();
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteValidationClass failed", request?.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// The data types are kept in the cache for ValidationClassesActivitiyObjectsTTL; ForceCache
        /// reads them again from the database.
        /// </summary>
        public GetAllDataTypesResponse GetAllDataTypes(GetAllDataTypesRequest request)
        {
            var response = new GetAllDataTypesResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                List<TxDataTypesDto> dataTypes = null;
                // The cache is read only when Redis is on, ForceCache is false and the key exists;
                // a null from Get falls through to the database read below.
                if (ConfigSettings.IsRedis && !request.ForceCache && Services.Cache.Exists(DataTypesCacheKey))
                    dataTypes = Services.Cache.Get<List<TxDataTypesDto>>(DataTypesCacheKey);
                if (dataTypes == null)
                {
                    // Data types are ordered by Id so the cached list and its pages keep a fixed
                    // order.
                    dataTypes = CoreMapper.Instance.Map<List<TxDataTypes>, List<TxDataTypesDto>>(ServiceLocator.Instance.ValidationDal.FindAllDataTypes().OrderBy(e => e.Id).ToList());
                    // A ForceCache request also overwrites the cached list with the fresh read.
                    if (ConfigSettings.IsRedis)
                        Services.Cache.Set(DataTypesCacheKey, dataTypes, ConfigSettings.ValidationClassesActivitiyObjectsTTL);
                }
                // The whole list is cached and each page is cut from it in memory.
                response.Result = Page(dataTypes.AsQueryable(), request.PageIndex, request.PageSize).ToList();
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllDataTypes failed", request?.RequestToken, ex);
            }
            return response;
        }

        public GetValidationClassesResponse GetValidationClasses(GetValidationClassesRequest request)
        {
            var response = new GetValidationClassesResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                // A null or empty tag list is rejected rather than returning every class.
                if (request.ValidationClassTags == null || !request.ValidationClassTags.Any())
                {
                    response.SFM.BehaviorTag = "SFM_VALIDATION_CLASS_TAGS_NULL";
                    return response;
                }
                var tags = request.ValidationClassTags;
                // Tags with no matching class are simply absent from the result.
                var validationClasses = Page(ServiceLocator.Instance.ValidationDal.FindValidationClasses(e => tags.Contains(e.Tag), e => e.ValidationClassDetails, e => e.TxDataTypes).OrderBy(e => e.Id), request.PageIndex, request.PageSize).ToList();
                // Unlike GetAllValidationClasses, the result also carries each class's data type
                // name.
                response.Result = ToObjDtos(validationClasses, request.LanguageCode);
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetValidationClasses failed", request?.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// All validation classes, for an application release to check its fields with; read from
        /// the cache unless ReloadCache.
        /// </summary>
        public GetApplicationValidationClassesResponse GetApplicationValidationClasses(GetApplicationValidationClassesRequest request)
        {
            var response = new GetApplicationValidationClassesResponse { SFM = new SfmResult { BehaviorTag = "SFM_GENERAL_ERROR" } };
            try
            {
                // Zero or negative release Ids are rejected.
                if (request.AppReleaseId <= 0)
                {
                    response.SFM.BehaviorTag = "SFM_APP_RELEASE_ID_NULL";
                    return response;
                }
                // Clearing the key first makes LookupValidationClasses read the database and
                // refill the cache.
                if (request.ReloadCache)
                    ClearValidationClassesCache();
                // The list is not paged.
                response.Result = ToObjDtos(LookupValidationClasses(), request.LanguageCode);
                response.SFM.BehaviorTag = "SFM_SUCCESS";
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetApplicationValidationClasses failed", request?.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Checks each attribute of the data validation against the payload: the nodes its XPath
        /// selects (only the one at ListIndex when given) must meet its validation class; a missing
        /// or empty node fails unless the attribute is optional. With withInfo, each failing field
        /// is reported.
        /// </summary>
        public bool Validate(string xml, string dataValidationTag, string languageCode, bool withInfo, out List<ValidationInfo> validationInfo)
        {
            // The info list is always non-null, even when false is returned early.
            validationInfo = new List<ValidationInfo>();
            try
            {
                // An unknown data validation tag fails without adding any info.
                var dataValidation = FindDataValidationByTag(dataValidationTag);
                if (dataValidation == null)
                    return false;

                // Malformed XML makes Parse throw, which ends in the catch block and returns
                // false.
                var document = XDocument.Parse(xml);
                foreach (var element in document.Descendants())
                {
                    // Element names are reduced to their local names and namespace declarations
                    // are dropped, so attribute XPaths can use unprefixed names: an element
                    // written as ns:Order becomes Order.
                    element.Name = element.Name.LocalName;
                    element.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
                }

                bool result = true;
                // A null Attributes column deserializes to an empty list, so nothing is checked
                // and true is returned.
                var attributes = JsonConvert.DeserializeObject<List<ValidationAttribute>>(dataValidation.Attributes ?? "[]") ?? new List<ValidationAttribute>();
                foreach (var attribute in attributes)
                {
                    // XPathEvaluate returns either a node set or a scalar (number, boolean or
                    // string).
                    var evaluated = document.XPathEvaluate(attribute.XPath);
                    // Elements give their concatenated text and attributes their value; a scalar
                    // such as count(//Item) giving 3 becomes the single string "3".
                    var values = evaluated is IEnumerable<object> nodes
                        ? nodes.Select(n => n is XElement e ? e.Value : n is XAttribute a ? a.Value : n.ToString()).ToList()
                        : new List<string> { Convert.ToString(evaluated, CultureInfo.InvariantCulture) };
                    // ListIndex counts from zero, so 2 keeps only the third node, and keeps
                    // nothing when there are fewer than three.
                    if (attribute.ListIndex.HasValue)
                        values = values.Skip(attribute.ListIndex.Value).Take(1).ToList();
                    // When nothing is selected, one null is checked in its place, so a missing
                    // node fails unless the attribute is optional.
                    if (!values.Any())
                        values.Add(null);

                    foreach (var value in values)
                    {
                        // Null and empty strings are treated alike; an optional attribute skips
                        // both.
                        if (string.IsNullOrEmpty(value) && attribute.IsOptional)
                            continue;
                        string message;
                        // Empty text is passed as null so that ValidateContent fails it as
                        // missing; a ValidationClassId on the attribute takes precedence over the
                        // tag.
                        if (ValidateContent(string.IsNullOrEmpty(value) ? null : value, attribute.ValidationClassTag, languageCode, out message, attribute.ValidationClassId))
                            continue;

                        // The loops keep going after a failure, so every failing field is
                        // reported, not only the first.
                        result = false;
                        if (withInfo)
                            validationInfo.Add(new ValidationInfo
                            {
                                FieldName = attribute.FieldName,
                                XPath = attribute.XPath,
                                ListIndex = attribute.ListIndex,
                                ValidationClassTag = attribute.ValidationClassTag,
                                Content = value,
                                IsValid = false,
                                Message = message
                            });
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                Services.Log.Error("Validate failed for data validation " + dataValidationTag, null, ex);
                // Errors in XPath syntax or the attributes JSON also end here; any info gathered
                // before the error stays in the list.
                return false;
            }
        }

        /// <summary>
        /// The content must read as the class's data type, be no longer than its MaxLength, lie
        /// within the bounds (the value for numbers, the length for text) and match the RegEx. On
        /// failure message is the class's failure message in the language.
        /// </summary>
        public bool ValidateContent(string content, string validationClassTag, string languageCode, out string message, int? validationClassId = null)
        {
            message = null;
            // The class comes from the cached list; when an Id is given the tag is ignored.
            var validationClass = LookupValidationClasses().FirstOrDefault(e => validationClassId.HasValue ? e.Id == validationClassId.Value : e.Tag == validationClassTag);
            if (validationClass == null)
            {
                // This message is not localized, since no class details exist to take it from.
                message = "Validation class " + (validationClassId?.ToString() ?? validationClassTag) + " not found";
                return false;
            }

            // Null content is always invalid, so none of the later checks run for it.
            bool valid = content != null;
            var dataType = validationClass.TxDataTypes;
            // By default the measure is the text length, which is what types outside the switch,
            // such as text, are bounded by.
            decimal? measure = content?.Length;
            if (valid)
            {
                switch (dataType?.TypeCS?.ToLowerInvariant())
                {
                    case "int": case "int16": case "int32": case "int64": case "long": case "short": case "byte":
                        // Every integer type name parses as long, so the measure is the number
                        // itself; "42" with bounds 1 to 100 passes.
                        valid = long.TryParse(content, NumberStyles.Integer, CultureInfo.InvariantCulture, out var integer);
                        measure = integer;
                        break;
                    case "decimal": case "double": case "float": case "single":
                        // NumberStyles.Number accepts a sign, thousands separators and a decimal
                        // point but no exponent, so "1,234.5" gives 1234.5 while "1e3" fails.
                        valid = decimal.TryParse(content, NumberStyles.Number, CultureInfo.InvariantCulture, out var number);
                        measure = number;
                        break;
                    case "datetime": case "date":
                        // Dates, times and booleans get no measure, so the bounds are not applied
                        // to them.
                        valid = DateTime.TryParse(content, CultureInfo.InvariantCulture, DateTimeStyles.None, out _);
                        measure = null;
                        break;
                    case "timespan": case "time":
                        valid = TimeSpan.TryParse(content, CultureInfo.InvariantCulture, out _);
                        measure = null;
                        break;
                    case "bool": case "boolean":
                        valid = bool.TryParse(content, out _);
                        measure = null;
                        break;
                }
            }
            // MaxLength applies to the raw text even for numbers, so "00042" counts as five
            // characters.
            if (valid && dataType?.MaxLength != null)
                valid = content.Length <= dataType.MaxLength.Value;
            // Both bounds are inclusive, and each one is skipped when unset; text "abc" with
            // MinBoundValue 5 fails because its length is 3.
            if (valid && measure.HasValue)
                valid = (!validationClass.MinBoundValue.HasValue || measure.Value >= validationClass.MinBoundValue.Value)
                    && (!validationClass.MaxBoundValue.HasValue || measure.Value <= validationClass.MaxBoundValue.Value);
            // IsMatch succeeds on a match anywhere in the content unless the pattern itself is
            // anchored, so the pattern \d+ accepts "ab1".
            if (valid && !string.IsNullOrEmpty(validationClass.RegEx))
                valid = Regex.IsMatch(content, validationClass.RegEx);

            if (!valid)
            {
                var details = validationClass.ValidationClassDetails ?? new List<ValidationClassDetails>();
                // The message comes from the requested language, then the default language, then
                // any detail; with no details it stays null.
                var detail = details.FirstOrDefault(d => d.LanguageCode == languageCode)
                    ?? details.FirstOrDefault(d => d.LanguageCode == ConfigSettings.DefaultLanguageCode)
                    ?? details.FirstOrDefault();
                message = detail?.ValFailureMsg;
            }
            return valid;
        }

        /// <summary>
        /// All validation classes with their details and data type, kept in the cache for
        /// ValidationClassesActivitiyObjectsTTL.
        /// </summary>
        public List<ValidationClasses> LookupValidationClasses()
        {
            List<ValidationClasses> validationClasses = null;
            // ValidateContent calls this once per checked value, so with Redis off each check
            // reads the whole class table.
            if (ConfigSettings.IsRedis && Services.Cache.Exists(ValidationClassesCacheKey))
                validationClasses = Services.Cache.Get<List<ValidationClasses>>(ValidationClassesCacheKey);
            if (validationClasses == null)
            {
                validationClasses = ServiceLocator.Instance.ValidationDal.FindAllValidationClasses(e => e.ValidationClassDetails, e => e.TxDataTypes).OrderBy(e => e.Id).ToList();
                if (ConfigSettings.IsRedis)
                    Services.Cache.Set(ValidationClassesCacheKey, validationClasses, ConfigSettings.ValidationClassesActivitiyObjectsTTL);
            }
            return validationClasses;
        }

        public int? CreateDataValidation(DataValidations dataValidation)
        {
            try
            {
                // Any exception is logged and reported as null instead of being thrown.
                return ServiceLocator.Instance.ValidationDal.CreateDataValidation(dataValidation);
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateDataValidation failed for " + dataValidation?.Tag, null, ex);
                return null;
            }
        }

        public bool UpdateDataValidation(DataValidations dataValidation)
        {
            try
            {
                // Any exception is logged and reported as false instead of being thrown.
                return ServiceLocator.Instance.ValidationDal.UpdateDataValidation(dataValidation);
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateDataValidation failed for " + dataValidation?.Tag, null, ex);
                return false;
            }
        }

        public DataValidations FindDataValidationByTag(string tag)
        {
            // Data validations are not cached; when several share a tag, the first one returned is
            // used.
            return ServiceLocator.Instance.ValidationDal.FindDataValidations(e => e.Tag == tag).FirstOrDefault();
        }

        private static ValidationClasses ToEntity(ValidationClassesDto dto)
        {
            var validationClass = CoreMapper.Instance.Map<ValidationClassesDto, ValidationClasses>(dto);
            // The data type is referred to by TxDataTypeId only; a data type object sent along is
            // not stored.
            validationClass.TxDataTypes = null;
            // Details are never null afterwards, so the Id loops in create and update can run
            // without checks.
            validationClass.ValidationClassDetails ??= new List<ValidationClassDetails>();
            return validationClass;
        }

        private static List<ValidationClassObjDto> ToObjDtos(List<ValidationClasses> validationClasses, string languageCode)
        {
            var result = CoreMapper.Instance.Map<List<ValidationClasses>, List<ValidationClassObjDto>>(validationClasses);
            // Relies on the mapped list keeping the source's order and count, since entries are
            // paired by index.
            for (int i = 0; i < result.Count; i++)
            {
                result[i].DataTypeName = validationClasses[i].TxDataTypes?.Name;
                result[i].ValidationClassDetails = InLanguage(result[i].ValidationClassDetails, languageCode);
            }
            return result;
        }

        /// <summary>
        /// Only the details in the language when one is given.
        /// </summary>
        private static List<ValidationClassDetailsDto> InLanguage(List<ValidationClassDetailsDto> details, string languageCode)
        {
            // A null list, or no language code, returns the list unchanged.
            if (details == null || string.IsNullOrEmpty(languageCode))
                return details;
            return details.Where(d => d.LanguageCode == languageCode).ToList();
        }

        private static IQueryable<T> Page<T>(IQueryable<T> query, int? pageIndex, int? pageSize)
        {
            // Paging needs both values and counts pages from zero; if either is missing every row
            // is returned, and a page size of 0 returns none.
            if (pageIndex.HasValue && pageSize.HasValue)
                query = query.Skip(pageIndex.Value * pageSize.Value).Take(pageSize.Value);
            return query;
        }

        private static void ClearValidationClassesCache()
        {
            // Only the validation class key is removed; cached data types are not affected.
            if (ConfigSettings.IsRedis)
                Services.Cache.RemoveKey(ValidationClassesCacheKey);
        }
    }
}

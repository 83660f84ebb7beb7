/*
 * Exposes SFMs, which link a major return code and a set of minor return codes whose action codes
 * carry their own texts. Request/response operations mostly hand their request to the matching DAL
 * from ServiceLocator and return its answer as given. The in-process members upsert and delete by
 * tag and report through SfmResult. Reads by tag go through GetSfmDto and then ToDto, which narrow
 * every text collection to one language with the InLanguage overloads and fill message
 * placeholders with Format. Page provides the optional skip-and-take paging shared by the list
 * readers.
 */
using System.Linq.Expressions;
using System.Xml.Linq;
using TorneBex;
using TxAgnostic.Contracts;
using TxAgnostic.DAL;
using TxAgnostic.DAL.Implementations;
using TxAgnostic.Entities.Common;
using TxAgnostic.Entities.SFM.ManageSFMs;

namespace TxAgnostic.Service
{
    /// <summary>
    /// SFMs, major and minor return codes and actions. A wire operation answers null (or false) when
    /// its DAL call finds nothing or fails; the in-process members report through their SfmResult,
    /// which stays SFM_GENERAL_ERROR unless the call succeeds. Reads by tag answer from the cached
    /// SFMs; a LanguageCode keeps only the texts of that language, and parameters are formatted into
    /// the messages ({0}, {1}, ...).
    /// </summary>
    public class Sfm : ISfm
    {
        /// <summary>
        /// Behavior tags for the in-process members; each starts at the general error and changes
        /// only on success.
        /// </summary>
        private const string SFM_SUCCESS = "SFM_SUCCESS";
        private const string SFM_GENERAL_ERROR = "SFM_GENERAL_ERROR";
        /// <summary>
        /// The only source prefix that selects the request XML in GetSfmBasicInfo. "Request:Amount"
        /// reads the request, while "Response:Code" and any other prefix, "Foo:Bar" included, read
        /// the response.
        /// </summary>
        private const string RequestParameter = "Request";

        /// <summary>
        /// Include paths for the DAL finders. FullMinor also loads each minor's action codes with
        /// their texts, so the minor overload of InLanguage can filter those texts too.
        /// </summary>
        private static readonly Expression<Func<MajorRetCodes, object>>[] FullMajor = { e => e.MajorRetCodeDetails };
        private static readonly Expression<Func<MinorRetCodes, object>>[] FullMinor = { e => e.MinorRetCodeDetails, e => e.ActionCodes.First().ActionCodeDetails };
        private static readonly Expression<Func<ActionCodes, object>>[] FullAction = { e => e.ActionCodeDetails };

        public Sfm() { }

        #region SFMs

        /// <summary>
        /// Maps the DTO to the DAL entity and passes RefreshCache and MinorsIds through unchanged.
        /// Id stays at its default if the call throws.
        /// </summary>
        public CreateSfmResponse CreateSfm(CreateSfmRequest request)
        {
            var response = new CreateSfmResponse();
            try
            {
                response.Id = ServiceLocator.Instance.SfmDal.CreateSfm(CoreMapper.Instance.Map<SfmDto, DAL.Sfm>(request.Sfm), request.RefreshCache, request.MinorsIds);
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateSfm failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Passes the id and RefreshCache flag to the DAL; its boolean is the result.
        /// </summary>
        public DeleteSfmResponse DeleteSfm(DeleteSfmRequest request)
        {
            var response = new DeleteSfmResponse();
            try
            {
                response.Result = ServiceLocator.Instance.SfmDal.DeleteSfm(request.Id, request.RefreshCache);
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteSfm failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Same mapping as CreateSfm; the DAL decides what the update and the minor ids mean.
        /// </summary>
        public UpdateSfmResponse UpdateSfm(UpdateSfmRequest request)
        {
            var response = new UpdateSfmResponse();
            try
            {
                response.Result = ServiceLocator.Instance.SfmDal.UpdateSfm(CoreMapper.Instance.Map<SfmDto, DAL.Sfm>(request.Sfm), request.RefreshCache, request.MinorsIds);
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateSfm failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// FromCache chooses between the cached SFMs and a database read with the same includes.
        /// Nothing here sorts, so pages follow the DAL's order. Parameters are null, so messages
        /// keep their placeholders.
        /// </summary>
        public GetAllSfmsResponse GetAllSfms(GetAllSfmsRequest request)
        {
            var response = new GetAllSfmsResponse();
            try
            {
                var sfmDal = ServiceLocator.Instance.SfmDal;
                var sfms = request.FromCache ? sfmDal.FindAllCachedSfms() : sfmDal.FindAllSfms(SfmDal.CachedIncludes);
                // ToList runs after paging, so ToDto maps only the SFMs of the requested page.
                response.Sfms = Page(sfms.AsQueryable(), request.PageIndex, request.PageSize).ToList().Select(e => ToDto(e, request.LanguageCode, null)).ToList();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllSfms failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Unlike the tag lookups, this reads the database, so a change not yet in the cache is
        /// visible here. Sfm stays null when no SFM has the id.
        /// </summary>
        public GetSfmByIdResponse GetSfmById(GetSfmByIdRequest request)
        {
            var response = new GetSfmByIdResponse();
            try
            {
                var sfm = ServiceLocator.Instance.SfmDal.FindSfms(e => e.Id == request.Id, SfmDal.CachedIncludes).FirstOrDefault();
                if (sfm != null)
                    response.Sfm = ToDto(sfm, request.LanguageCode, null);
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetSfmById failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Answered from the cache; an empty tag or a tag not cached leaves Sfm null.
        /// </summary>
        public GetSfmByTagResponse GetSfmByTag(GetSfmByTagRequest request)
        {
            var response = new GetSfmByTagResponse();
            try
            {
                response.Sfm = GetSfmDto(request.Tag, request.LanguageCode, null);
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetSfmByTag failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Formats the cached SFM's messages with the parameters and maps the DTO back to a DAL
        /// entity, so the returned entity carries formatted texts. Null is returned for an unknown
        /// tag or on error.
        /// </summary>
        public DAL.Sfm GetSfmByTagWithParams(string tag, string languageCode, string requestToken, List<string> parameters = null)
        {
            try
            {
                var sfm = GetSfmDto(tag, languageCode, parameters);
                return sfm == null ? null : CoreMapper.Instance.Map<SfmDto, DAL.Sfm>(sfm);
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetSfmByTagWithParams failed", requestToken, ex);
            }
            return null;
        }

        /// <summary>
        /// Same as GetSfmByTag, but with ParamsList formatted into the major and minor messages.
        /// </summary>
        public GetSfmByTagWithParamsListResponse GetSfmByTagWithParamsList(GetSfmByTagWithParamsListRequest request)
        {
            var response = new GetSfmByTagWithParamsListResponse();
            try
            {
                response.Sfm = GetSfmDto(request.Tag, request.LanguageCode, request.ParamsList);
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetSfmByTagWithParamsList failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// The cached SFM of the tag, with its parameters read from the request and response XML:
        /// ParamsConfiguration lists them as Source:ElementName separated by ';', Source being Request
        /// or Response; each takes the text of the first element of that local name (in the given
        /// namespace, if any) and its position in the list as Order.
        /// </summary>
        public GetSfmBasicInfoResponse GetSfmBasicInfo(GetSfmBasicInfoRequest request)
        {
            // Result stays null for an empty tag or a tag absent from the cache; only a found SFM
            // gets the info and parameter list.
            var response = new GetSfmBasicInfoResponse();
            try
            {
                if (string.IsNullOrEmpty(request.Tag))
                    return response;
                var sfm = ServiceLocator.Instance.SfmDal.FindAllCachedSfms().FirstOrDefault(e => e.Constant == request.Tag);
                if (sfm == null)
                    return response;

                // MajorTag is null when the SFM has no major; MinorTags lists every linked minor
                // tag in the DAL's order.
                response.Result = new GetSfmBasicInfoResponseDto
                {
                    SfmInfo = new GetSfmBasicInfoSfmDto
                    {
                        Id = sfm.Id,
                        Constant = sfm.Constant,
                        BackendId = sfm.BackendId,
                        BackendTag = sfm.BackendTag,
                        MajorTag = sfm.MajorRetCodes?.Tag,
                        MinorTags = sfm.MinorRetCodes.Select(m => m.Tag).ToList()
                    },
                    Parameters = new List<Parameter>()
                };
                // Empty entries are dropped, so "Request:Amount;;Response:Code" yields two
                // parameters with Order 0 and 1. Order counts kept entries, not separators.
                var configuration = (request.ParamsConfiguration ?? string.Empty).Split(';', StringSplitOptions.RemoveEmptyEntries);
                for (int order = 0; order < configuration.Length; order++)
                {
                    // The first segment is the source and the last is the element name. "Amount"
                    // alone yields source "Amount", which is not Request, so it reads the response
                    // XML for element Amount with Type "Amount".
                    var source = configuration[order].Split(':');
                    bool fromRequest = source[0].Trim() == RequestParameter;
                    var xml = fromRequest ? request.RequestOuterXml : request.ResponseOuterXml;
                    var xmlNamespace = fromRequest ? request.RequestXmlNamespace : request.ResponseXmlNamespace;
                    // The XML is parsed again for each parameter. A missing XML string, or no
                    // matching element, gives a null value. Malformed XML throws, which leaves
                    // Result holding the parameters added so far.
                    var element = string.IsNullOrEmpty(xml) ? null : XElement.Parse(xml).DescendantsAndSelf()
                        .FirstOrDefault(e => e.Name.LocalName == source[source.Length - 1].Trim() && (string.IsNullOrEmpty(xmlNamespace) || e.Name.NamespaceName == xmlNamespace));
                    // Type is the trimmed source text as written, so it can be any string, not
                    // only Request or Response.
                    response.Result.Parameters.Add(new Parameter { Type = source[0].Trim(), ParameterValue = element?.Value, Order = order });
                }
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetSfmBasicInfo failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Result becomes true only when the DAL's refresh returns without throwing; the error log
        /// carries no request token.
        /// </summary>
        public SfmRefreshCacheResponse SfmRefreshCache(SfmRefreshCacheRequest request)
        {
            var response = new SfmRefreshCacheResponse(false);
            try
            {
                ServiceLocator.Instance.SfmDal.RefreshCache();
                response.Result = true;
            }
            catch (Exception ex)
            {
                Services.Log.Error("SfmRefreshCache failed", null, ex);
            }
            return response;
        }

        #endregion

        #region Majors

        /// <summary>
        /// Texts are filtered only when a language code is given, and there is no fall back, so an
        /// unknown language leaves the major with no texts. Major is null when no major has the id.
        /// </summary>
        public GetMajorByIdResponse GetMajorById(GetMajorByIdRequest request)
        {
            var response = new GetMajorByIdResponse();
            try
            {
                response.Major = ServiceLocator.Instance.MajorRetCodesDal.FindMajors(e => e.Id == request.Id, FullMajor).Select(e => InLanguage(e, request.LanguageCode)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetMajorById failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Pages in the DAL's order, then filters texts in memory for each major on the page.
        /// </summary>
        public GetAllMajorsResponse GetAllMajors(GetAllMajorsRequest request)
        {
            var response = new GetAllMajorsResponse();
            try
            {
                var majors = ServiceLocator.Instance.MajorRetCodesDal.FindAllMajors(FullMajor);
                response.MajorRetCodes = Page(majors.AsQueryable(), request.PageIndex, request.PageSize).ToList().Select(e => InLanguage(e, request.LanguageCode)).ToList();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllMajors failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// The DAL's returned id is passed through; it stays at its default if the call throws.
        /// </summary>
        public CreateMajorResponse CreateMajor(CreateMajorRequest request)
        {
            var response = new CreateMajorResponse();
            try
            {
                response.Id = ServiceLocator.Instance.MajorRetCodesDal.CreateMajor(request.MajorObj);
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateMajor failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Passes the DAL's boolean through.
        /// </summary>
        public UpdateMajorResponse UpdateMajor(UpdateMajorRequest request)
        {
            var response = new UpdateMajorResponse();
            try
            {
                response.Result = ServiceLocator.Instance.MajorRetCodesDal.UpdateMajor(request.MajorObj);
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateMajor failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Deletes by id; the DAL's boolean is the result.
        /// </summary>
        public DeleteMajorResponse DeleteMajor(DeleteMajorRequest request)
        {
            var response = new DeleteMajorResponse();
            try
            {
                response.Result = ServiceLocator.Instance.MajorRetCodesDal.DeleteMajor(request.Id);
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteMajor failed", request.RequestToken, ex);
            }
            return response;
        }

        #endregion

        #region Minors

        /// <summary>
        /// The null argument array leaves minor messages unformatted; the texts of the minors and
        /// of their action codes are narrowed to the language.
        /// </summary>
        public GetAllMinorsResponse GetAllMinors(GetAllMinorsRequest request)
        {
            var response = new GetAllMinorsResponse();
            try
            {
                var minors = ServiceLocator.Instance.MinorRetCodesDal.FindAllMinors(FullMinor);
                response.MinorRetCodes = Page(minors.AsQueryable(), request.PageIndex, request.PageSize).ToList().Select(e => InLanguage(e, request.LanguageCode, null)).ToList();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllMinors failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Filters the first minor found, if any, the same way as GetAllMinors; the result is null
        /// when no minor has the id.
        /// </summary>
        public GetMinorByIdResponse GetMinorById(GetMinorByIdRequest request)
        {
            var response = new GetMinorByIdResponse();
            try
            {
                response.MinorRetCodes = ServiceLocator.Instance.MinorRetCodesDal.FindMinors(e => e.Id == request.Id, FullMinor).Select(e => InLanguage(e, request.LanguageCode, null)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetMinorById failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// ActionIdsList goes to the DAL with the minor; linking them is up to the DAL.
        /// </summary>
        public CreateMinorResponse CreateMinor(CreateMinorRequest request)
        {
            var response = new CreateMinorResponse();
            try
            {
                response.Id = ServiceLocator.Instance.MinorRetCodesDal.CreateMinor(request.Minor, request.ActionIdsList);
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateMinor failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Same pass-through as CreateMinor, returning the DAL's boolean.
        /// </summary>
        public UpdateMinorResponse UpdateMinor(UpdateMinorRequest request)
        {
            var response = new UpdateMinorResponse();
            try
            {
                response.Result = ServiceLocator.Instance.MinorRetCodesDal.UpdateMinor(request.Minor, request.ActionIdsList);
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateMinor failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Deletes by id and returns the DAL's boolean.
        /// </summary>
        public DeleteMinorResponse DeleteMinor(DeleteMinorRequest request)
        {
            var response = new DeleteMinorResponse();
            try
            {
                response.Result = ServiceLocator.Instance.MinorRetCodesDal.DeleteMinor(request.Id);
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteMinor failed", request.RequestToken, ex);
            }
            return response;
        }

        #endregion

        #region Actions

        /// <summary>
        /// The DAL's id is returned as given.
        /// </summary>
        public CreateActionResponse CreateAction(CreateActionRequest request)
        {
            var response = new CreateActionResponse();
            try
            {
                response.Id = ServiceLocator.Instance.ActionCodesDal.CreateAction(request.ActionObj);
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateAction failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Passes the DAL's boolean through.
        /// </summary>
        public UpdateActionResponse UpdateAction(UpdateActionRequest request)
        {
            var response = new UpdateActionResponse();
            try
            {
                response.Result = ServiceLocator.Instance.ActionCodesDal.UpdateAction(request.ActionObj);
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateAction failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Deletes by id and passes the DAL's boolean through.
        /// </summary>
        public DeleteActionResponse DeleteAction(DeleteActionRequest request)
        {
            var response = new DeleteActionResponse();
            try
            {
                response.Result = ServiceLocator.Instance.ActionCodesDal.DeleteAction(request.Id);
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteAction failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Filtered to the requested language with no fall back; Result is null when no action has
        /// the id.
        /// </summary>
        public GetActionByIdResponse GetActionById(GetActionByIdRequest request)
        {
            var response = new GetActionByIdResponse();
            try
            {
                response.Result = ServiceLocator.Instance.ActionCodesDal.FindActions(e => e.Id == request.Id, FullAction).Select(e => InLanguage(e, request.LanguageCode)).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetActionById failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Pages in the DAL's order, then filters each action's texts.
        /// </summary>
        public GetAllActionsResponse GetAllActions(GetAllActionsRequest request)
        {
            var response = new GetAllActionsResponse();
            try
            {
                var actions = ServiceLocator.Instance.ActionCodesDal.FindAllActions(FullAction);
                response.ActionCodes = Page(actions.AsQueryable(), request.PageIndex, request.PageSize).ToList().Select(e => InLanguage(e, request.LanguageCode)).ToList();
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllActions failed", request.RequestToken, ex);
            }
            return response;
        }

        #endregion

        #region In process

        /// <summary>
        /// Upserts an action by tag with one text in the caller's language, or in the default
        /// language when cp or its language is null.
        /// </summary>
        public void ManageAction(ActionCode actionCode, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var actionCodesDal = ServiceLocator.Instance.ActionCodesDal;
                var stored = actionCodesDal.FindActions(e => e.Tag == actionCode.ActionTag).FirstOrDefault();
                var action = new ActionCodesDto
                {
                    Id = stored?.Id ?? 0,
                    Tag = actionCode.ActionTag,
                    ActionCodeDetails = new List<ActionCodeDetailsDto> { new ActionCodeDetailsDto { LanguageCode = LanguageOf(cp), Name = actionCode.Name, Description = actionCode.Description } }
                };
                // Success needs a non-null id from CreateAction or true from UpdateAction. An
                // update that returns false leaves SFM_GENERAL_ERROR without an exception.
                if (stored == null ? actionCodesDal.CreateAction(action) != null : actionCodesDal.UpdateAction(action))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ManageAction failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Deletes by tag, which is a different DAL overload from the id-based DeleteAction; a
        /// false answer keeps the general error.
        /// </summary>
        public void DeleteActionCode(string actionTag, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                if (ServiceLocator.Instance.ActionCodesDal.DeleteAction(actionTag))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteActionCode failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Same upsert pattern as ManageAction, keyed by the major tag.
        /// </summary>
        public void ManageMajor(MajorRetCode majorRetCode, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var majorRetCodesDal = ServiceLocator.Instance.MajorRetCodesDal;
                var stored = majorRetCodesDal.FindMajors(e => e.Tag == majorRetCode.MajorTag).FirstOrDefault();
                var major = new MajorRetCodesDto
                {
                    Id = stored?.Id ?? 0,
                    Tag = majorRetCode.MajorTag,
                    MajorRetCodeDetails = new List<MajorRetCodeDetailsDto> { new MajorRetCodeDetailsDto { LanguageCode = LanguageOf(cp), Message = majorRetCode.Message, Description = majorRetCode.Description } }
                };
                if (stored == null ? majorRetCodesDal.CreateMajor(major) != null : majorRetCodesDal.UpdateMajor(major))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ManageMajor failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Deletes by tag; only a true answer from the DAL counts as success.
        /// </summary>
        public void DeleteMajorCode(string majorTag, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                if (ServiceLocator.Instance.MajorRetCodesDal.DeleteMajor(majorTag))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteMajorCode failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Same upsert pattern again; the action tags are handed to the DAL for both create and
        /// update.
        /// </summary>
        public void ManageMinor(MinorRetCode minorRetCode, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var minorRetCodesDal = ServiceLocator.Instance.MinorRetCodesDal;
                var stored = minorRetCodesDal.FindMinors(e => e.Tag == minorRetCode.MinorTag).FirstOrDefault();
                var minor = new MinorRetCodesDto
                {
                    Id = stored?.Id ?? 0,
                    Tag = minorRetCode.MinorTag,
                    MinorRetCodeDetails = new List<MinorRetCodeDetailsDto> { new MinorRetCodeDetailsDto { LanguageCode = LanguageOf(cp), Message = minorRetCode.Message, Description = minorRetCode.Description } }
                };
                if (stored == null ? minorRetCodesDal.CreateMinor(minor, minorRetCode.ActionTags) != null : minorRetCodesDal.UpdateMinor(minor, minorRetCode.ActionTags))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ManageMinor failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Deletes by tag; only a true answer from the DAL counts as success.
        /// </summary>
        public void DeleteMinorCode(string minorTag, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                if (ServiceLocator.Instance.MinorRetCodesDal.DeleteMinor(minorTag))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteMinorCode failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// The major is looked up by tag first, and an unknown major returns at once with the
        /// general error and without touching any SFM.
        /// </summary>
        public void ManageSFM(TxAgnostic.Entities.SFM.ManageSFMs.SFM sfmObj, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var major = ServiceLocator.Instance.MajorRetCodesDal.FindMajors(e => e.Tag == sfmObj.MajorTag).FirstOrDefault();
                if (major == null)
                    return;
                var sfmDal = ServiceLocator.Instance.SfmDal;
                var stored = sfmDal.FindSfms(e => e.Constant == sfmObj.SfmTag).FirstOrDefault();
                // MethodId is copied from the stored SFM, so an update keeps it, while a new SFM
                // starts with null.
                var obj = new DAL.Sfm
                {
                    Id = stored?.Id ?? 0,
                    Constant = sfmObj.SfmTag,
                    MajorRetCodeId = major.Id,
                    BackendId = sfmObj.BackendId,
                    BackendTag = sfmObj.BackendTag,
                    MethodId = stored?.MethodId
                };
                // Minor tags go to the DAL for either path; success follows the same rule as
                // ManageAction.
                if (stored == null ? sfmDal.CreateSfm(obj, sfmObj.MinorTags) != null : sfmDal.UpdateSfm(obj, sfmObj.MinorTags))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ManageSFM failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Deletes by constant; only a true answer from the DAL counts as success.
        /// </summary>
        public void DeleteSFM(string sfmTag, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                if (ServiceLocator.Instance.SfmDal.DeleteSfm(sfmTag))
                    sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteSFM failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// Returns every action with all its texts, mapped from DTOs to entities; no language
        /// filter or paging applies.
        /// </summary>
        public List<ActionCodes> GetActions(CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var actions = CoreMapper.Instance.Map<List<ActionCodesDto>, List<ActionCodes>>(ServiceLocator.Instance.ActionCodesDal.FindAllActions(FullAction));
                sfm.BehaviorTag = SFM_SUCCESS;
                return actions;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetActions failed", cp?.RequestToken, ex);
            }
            return null;
        }

        /// <summary>
        /// Returns every major with all its texts, as GetActions does for actions.
        /// </summary>
        public List<MajorRetCodes> GetMajors(CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var majors = CoreMapper.Instance.Map<List<MajorRetCodesDto>, List<MajorRetCodes>>(ServiceLocator.Instance.MajorRetCodesDal.FindAllMajors(FullMajor));
                sfm.BehaviorTag = SFM_SUCCESS;
                return majors;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetMajors failed", cp?.RequestToken, ex);
            }
            return null;
        }

        /// <summary>
        /// pageIndex is zero based; a query keeps the minors whose
        /// tag contains it.
        /// </summary>
        public List<MinorRetCodes> GetMinors(int? pageIndex, int? pageSize, string query, CommonPack cp, out SfmResult sfm)
        {
            // The query filter runs before paging, and the Id order keeps pages stable. Texts are
            // not narrowed to a language here.
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var minors = ServiceLocator.Instance.MinorRetCodesDal.FindAllMinorRetCodes(FullMinor);
                if (!string.IsNullOrEmpty(query))
                    minors = minors.Where(e => e.Tag.Contains(query));
                var result = Page(minors.OrderBy(e => e.Id), pageIndex, pageSize).ToList();
                sfm.BehaviorTag = SFM_SUCCESS;
                return result;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetMinors failed", cp?.RequestToken, ex);
            }
            return null;
        }

        /// <summary>
        /// pageIndex is zero based; a query keeps the SFMs whose
        /// constant contains it.
        /// </summary>
        public List<TxAgnostic.Entities.SFM.GetSFMs.SFM> GetSFMs(int? pageIndex, int? pageSize, string query, CommonPack cp, out SfmResult sfm)
        {
            // The query filter runs before paging, and the Id order keeps pages stable. Each SFM
            // is flattened to its tags: major tag, minor tags and each minor's action tags.
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var sfms = ServiceLocator.Instance.SfmDal.FindAllSFMs(e => e.MajorRetCodes, e => e.MinorRetCodes.First().ActionCodes);
                if (!string.IsNullOrEmpty(query))
                    sfms = sfms.Where(e => e.Constant.Contains(query));
                var result = Page(sfms.OrderBy(e => e.Id), pageIndex, pageSize).ToList()
                    .Select(e => new TxAgnostic.Entities.SFM.GetSFMs.SFM
                    {
                        Id = e.Id,
                        SfmTag = e.Constant,
                        BackendId = e.BackendId,
                        BackendTag = e.BackendTag,
                        MajorTag = e.MajorRetCodes?.Tag,
                        Minors = e.MinorRetCodes.Select(m => new TxAgnostic.Entities.SFM.GetSFMs.Minor { MinorTag = m.Tag, ActionTags = m.ActionCodes.Select(a => a.Tag).ToList() }).ToList()
                    }).ToList();
                sfm.BehaviorTag = SFM_SUCCESS;
                return result;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetSFMs failed", cp?.RequestToken, ex);
            }
            return null;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Reads the cached SFMs only; an empty tag or an unknown constant returns null.
        /// </summary>
        private static SfmDto GetSfmDto(string tag, string languageCode, List<string> parameters)
        {
            if (string.IsNullOrEmpty(tag))
                return null;
            var sfm = ServiceLocator.Instance.SfmDal.FindAllCachedSfms().FirstOrDefault(e => e.Constant == tag);
            return sfm == null ? null : ToDto(sfm, languageCode, parameters);
        }

        private static SfmDto ToDto(DAL.Sfm sfm, string languageCode, List<string> parameters)
        {
            var dto = CoreMapper.Instance.Map<DAL.Sfm, SfmDto>(sfm);
            // Parameters become the object array for string.Format. With "Limit {0} exceeded for
            // {1}" and ["500", "card"], the message reads "Limit 500 exceeded for card".
            var args = parameters == null ? new object[0] : parameters.Cast<object>().ToArray();
            // Major texts are filtered and formatted; minors are handled in InLanguage, where
            // their action texts are filtered but never formatted.
            if (dto.MajorRetCodes != null)
            {
                InLanguage(dto.MajorRetCodes, languageCode);
                foreach (var detail in dto.MajorRetCodes.MajorRetCodeDetails ?? new List<MajorRetCodeDetailsDto>())
                    detail.Message = Format(detail.Message, args);
            }
            foreach (var minor in dto.MinorRetCodes ?? new List<MinorRetCodesDto>())
                InLanguage(minor, languageCode, args);
            return dto;
        }

        private static MajorRetCodesDto InLanguage(MajorRetCodesDto major, string languageCode)
        {
            major.MajorRetCodeDetails = InLanguage(major.MajorRetCodeDetails, e => e.LanguageCode, languageCode);
            return major;
        }

        /// <summary>
        /// Narrows the minor's texts, formats each remaining message, then narrows the texts of its
        /// action codes.
        /// </summary>
        private static MinorRetCodesDto InLanguage(MinorRetCodesDto minor, string languageCode, object[] args)
        {
            minor.MinorRetCodeDetails = InLanguage(minor.MinorRetCodeDetails, e => e.LanguageCode, languageCode);
            foreach (var detail in minor.MinorRetCodeDetails ?? new List<MinorRetCodeDetailsDto>())
                detail.Message = Format(detail.Message, args);
            foreach (var action in minor.ActionCodes ?? new List<ActionCodesDto>())
                InLanguage(action, languageCode);
            return minor;
        }

        private static ActionCodesDto InLanguage(ActionCodesDto action, string languageCode)
        {
            action.ActionCodeDetails = InLanguage(action.ActionCodeDetails, e => e.LanguageCode, languageCode);
            return action;
        }

        /// <summary>
        /// Exact match only, with no fall back to a default language, unlike the List service. A
        /// null or empty language code, or null details, returns the collection unchanged.
        /// </summary>
        private static List<T> InLanguage<T>(List<T> details, Func<T, string> language, string languageCode)
        {
            return string.IsNullOrEmpty(languageCode) || details == null ? details : details.Where(d => language(d) == languageCode).ToList();
        }

        /// <summary>
        /// Without arguments a message is returned as is, so "{0}" stays literal. With arguments,
        /// string.Format throws FormatException when a placeholder index exceeds them, and the
        /// calling operation's catch then logs it.
        /// </summary>
        private static string Format(string message, object[] args)
        {
            return args == null || args.Length == 0 || message == null ? message : string.Format(message, args);
        }

        /// <summary>
        /// Manage members write texts in the caller's language, or in the configured default when
        /// cp or its language is null.
        /// </summary>
        private static string LanguageOf(CommonPack cp)
        {
            return cp?.LanguageCode ?? ConfigSettings.DefaultLanguageCode;
        }

        /// <summary>
        /// Pages only when both values are given. pageIndex 3 with pageSize 20 skips 60 and takes
        /// 20, and a pageSize of 0 gives an empty page.
        /// </summary>
        private static IQueryable<T> Page<T>(IQueryable<T> query, int? pageIndex, int? pageSize)
        {
            if (pageIndex.HasValue && pageSize.HasValue)
                query = query.Skip(pageIndex.Value * pageSize.Value).Take(pageSize.Value);
            return query;
        }

        #endregion
    }
}

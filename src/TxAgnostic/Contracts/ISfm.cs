/*
 * Declares the WCF service contract for SFM records and for action, major and minor codes. Members
 * marked OperationContract are exposed as SOAP operations. Each one takes a single request object,
 * returns a single response object and is dispatched by its Action string. GetSfmByTagWithParams
 * and the members from ManageAction onward are plain interface methods for in-process callers.
 * Those from ManageAction onward each take a CommonPack and report their outcome through an out
 * SfmResult.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TxAgnostic.DAL;
using TxAgnostic.Entities.Common;
using TxAgnostic.Entities.SFM.GetSFMs;
using TxAgnostic.Entities.SFM.ManageSFMs;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// Namespace becomes the XML namespace of every message in this contract. IStatus and
    /// IValidation use the same value, and clients generated against it must match it.
    /// </summary>
    [ServiceContract(Namespace = "http://privifen.com/TxAgnostic")]
    public interface ISfm
    {
        /// <summary>
        /// Action is the SOAP action a request must carry to reach this method, and ReplyAction
        /// names the reply. Renaming the C# method leaves both unchanged, while editing either
        /// string breaks existing clients.
        /// </summary>
        [OperationContract(Action = "CreateSfm", ReplyAction = "CreateSfmResponse")]
        CreateSfmResponse CreateSfm(CreateSfmRequest request);

        [OperationContract(Action = "DeleteSfm", ReplyAction = "SfmResponse")]
        DeleteSfmResponse DeleteSfm(DeleteSfmRequest request);

        [OperationContract(Action = "UpdateSfm", ReplyAction = "UpdateSfmResponse")]
        UpdateSfmResponse UpdateSfm(UpdateSfmRequest request);

        [OperationContract(Action = "GetAllSfms", ReplyAction = "GetAllSfmsResponse")]
        GetAllSfmsResponse GetAllSfms(GetAllSfmsRequest request);

        [OperationContract(Action = "GetSfmById", ReplyAction = "GetSfmByIdResponse")]
        GetSfmByIdResponse GetSfmById(GetSfmByIdRequest request);

        [OperationContract(Action = "GetSfmByTag", ReplyAction = "GetSfmByTagResponse")]
        GetSfmByTagResponse GetSfmByTag(GetSfmByTagRequest request);

        /// <summary>
        /// Has no OperationContract, so WCF does not expose it and only callers holding a direct
        /// ISfm reference reach it. Leaving out parameters passes null.
        /// </summary>
        Sfm GetSfmByTagWithParams(string tag, string languageCode, string requestToken, List<string> parameters = null);

        [OperationContract(Action = "GetSfmBasicInfo", ReplyAction = "GetSfmBasicInfoResponse")]
        GetSfmBasicInfoResponse GetSfmBasicInfo(GetSfmBasicInfoRequest request);

        [OperationContract(Action = "SfmRefreshCache", ReplyAction = "SfmRefreshCacheResponse")]
        SfmRefreshCacheResponse SfmRefreshCache(SfmRefreshCacheRequest request);

        [OperationContract(Action = "GetMajorById", ReplyAction = "GetMajorByIdResponse")]
        GetMajorByIdResponse GetMajorById(GetMajorByIdRequest request);

        [OperationContract(Action = "CreateAction", ReplyAction = "CreateActionResponse")]
        CreateActionResponse CreateAction(CreateActionRequest request);

        [OperationContract(Action = "UpdateAction", ReplyAction = "UpdateActionResponse")]
        UpdateActionResponse UpdateAction(UpdateActionRequest request);

        [OperationContract(Action = "DeleteAction", ReplyAction = "DeleteActionResponse")]
        DeleteActionResponse DeleteAction(DeleteActionRequest request);

        [OperationContract(Action = "GetActionById", ReplyAction = "GetActionByIdResponse")]
        GetActionByIdResponse GetActionById(GetActionByIdRequest request);

        [OperationContract(Action = "GetAllActions", ReplyAction = "GetAllActionsResponse")]
        GetAllActionsResponse GetAllActions(GetAllActionsRequest request);

        [OperationContract(Action = "GetAllMajors", ReplyAction = "GetAllMajorsResponse")]
        GetAllMajorsResponse GetAllMajors(GetAllMajorsRequest request);

        [OperationContract(Action = "CreateMajorMajor", ReplyAction = "CreateMajorResponse")]
        CreateMajorResponse CreateMajor(CreateMajorRequest request);

        [OperationContract(Action = "UpdateMajor", ReplyAction = "UpdateMajorResponse")]
        UpdateMajorResponse UpdateMajor(UpdateMajorRequest request);

        [OperationContract(Action = "DeleteMajor", ReplyAction = "DeleteMajorResponse")]
        DeleteMajorResponse DeleteMajor(DeleteMajorRequest request);

        [OperationContract(Action = "GetAllMinors", ReplyAction = "GetAllMinorsResponse")]
        GetAllMinorsResponse GetAllMinors(GetAllMinorsRequest request);

        /// <summary>
        /// Clients send the action AddMinor, not CreateMinor, to reach this method, because
        /// dispatch matches the Action string and not the method name.
        /// </summary>
        [OperationContract(Action = "AddMinor", ReplyAction = "CreateMinorResponse")]
        CreateMinorResponse CreateMinor(CreateMinorRequest request);

        [OperationContract(Action = "UpdateMinor", ReplyAction = "UpdateMinorResponse")]
        UpdateMinorResponse UpdateMinor(UpdateMinorRequest request);

        [OperationContract(Action = "DeleteMinor", ReplyAction = "DeleteMinorResponse")]
        DeleteMinorResponse DeleteMinor(DeleteMinorRequest request);

        [OperationContract(Action = "GetMinorById", ReplyAction = "GetMinorByIdResponse")]
        GetMinorByIdResponse GetMinorById(GetMinorByIdRequest request);

        [OperationContract(Action = "GetSfmByTagWithParamsList", ReplyAction = "GetSfmByTagWithParamsListResponse")]
        GetSfmByTagWithParamsListResponse GetSfmByTagWithParamsList(GetSfmByTagWithParamsListRequest request);

        /// <summary>
        /// Neither this member nor any after it has OperationContract. Each takes a CommonPack and
        /// returns its status through out SfmResult, which C# forces the implementation to assign
        /// before any normal return.
        /// </summary>
        void ManageAction(ActionCode actionCode, CommonPack cp, out SfmResult sfm);
        void DeleteActionCode(string actionTag, CommonPack cp, out SfmResult sfm);

        void ManageMajor(MajorRetCode majorRetCode, CommonPack cp, out SfmResult sfm);
        void DeleteMajorCode(string majorTag, CommonPack cp, out SfmResult sfm);

        void ManageMinor(MinorRetCode minorRetCode, CommonPack cp, out SfmResult sfm);
        void DeleteMinorCode(string minorTag, CommonPack cp, out SfmResult sfm);
        /// <summary>
        /// SFM is written in full because both the GetSFMs and ManageSFMs namespaces are imported
        /// and each has an SFM type. GetSFMs below returns the other one, so the short name would
        /// be ambiguous.
        /// </summary>
        void ManageSFM(TxAgnostic.Entities.SFM.ManageSFMs.SFM sfmObj, CommonPack cp, out SfmResult sfm);
        void DeleteSFM(string sfmTag, CommonPack cp, out SfmResult sfm);
        List<ActionCodes> GetActions(CommonPack cp, out SfmResult sfm);
        List<MajorRetCodes> GetMajors(CommonPack cp, out SfmResult sfm);
        /// <summary>
        /// Unlike GetActions and GetMajors, GetMinors and GetSFMs take a nullable pageIndex and
        /// pageSize plus a query string. What a null value means is left to the implementation.
        /// </summary>
        List<MinorRetCodes> GetMinors(int? pageIndex, int? pageSize, string query, CommonPack cp, out SfmResult sfm);
        List<TxAgnostic.Entities.SFM.GetSFMs.SFM> GetSFMs(int? pageIndex, int? pageSize, string query, CommonPack cp, out SfmResult sfm);
    }
}

/*
 * Declares a list-management service contract with two groups of members. The Repository group
 * exposes request/response operations for lists and list items, each bound to fixed SOAP action
 * names. The remaining members, a tag-based delete and the SfM list methods, take plain arguments
 * and return their outcome through an out SfmResult; they lack OperationContract, so WCF does not
 * publish them.
 */
using TxAgnostic.Entities.Lists.ManageList;
using TxAgnostic.Entities.Common;
using System.ServiceModel;
using TxAgnostic.Entities.Lists.GetLists;
using System.Collections.Generic;

namespace TxAgnostic.Contracts
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of every message, so changing it breaks
    /// existing clients.
    /// </summary>
    [ServiceContract(Namespace = "http://privifen.com/TxAgnostic")]
    public interface IList
    {
        #region Repository

        /// <summary>
        /// Action and ReplyAction are the strings WCF dispatches on, so renaming a method here
        /// leaves the wire contract unchanged, while editing these strings changes it.
        /// </summary>
        [OperationContract(Action = "GetDbNames", ReplyAction = "GetDbNamesResponse")]
        GetDbNamesResponse GetDbNames(GetDbNamesRequest request);

        [OperationContract(Action = "CreateList", ReplyAction = "CreateListResponse")]
        CreateListResponse CreateList(CreateListRequest request);

        [OperationContract(Action = "DeleteList", ReplyAction = "DeleteListResponse")]
        DeleteListResponse DeleteList(DeleteListRequest request);

        [OperationContract(Action = "UpdateList", ReplyAction = "UpdateListResponse")]
        UpdateListResponse UpdateList(UpdateListRequest request);

        [OperationContract(Action = "GetListById", ReplyAction = "GetListByIdResponse")]
        GetListByIdResponse GetListById(GetListByIdRequest request);

        [OperationContract(Action = "GetAllLists", ReplyAction = "GetAllListsResponse")]
        GetAllListsResponse GetAllLists(GetAllListsRequest request);

        [OperationContract(Action = "UpdateListItem", ReplyAction = "UpdateListItemResponse")]
        UpdateListItemResponse UpdateListItem(UpdateListItemRequest request);

        [OperationContract(Action = "CreateListItem", ReplyAction = "CreateListItemResponse")]
        CreateListItemResponse CreateListItem(CreateListItemRequest request);

        [OperationContract(Action = "DeleteListItem", ReplyAction = "DeleteListItemResponse")]
        DeleteListItemResponse DeleteListItem(DeleteListItemRequest request);

        [OperationContract(Action = "GetListItemById", ReplyAction = "GetListItemByIdResponse")]
        GetListItemByIdResponse GetListItemById(GetListItemByIdRequest request);

        [OperationContract(Action = "GetListByTag", ReplyAction = "GetListByTagResponse")]
        GetListByTagResponse GetListByTag(GetListByTagRequest request);

        /// <summary>
        /// ChangeListStatus and ChangeListItemStatus share ChangeStatusRequest and
        /// ChangeStatusResponse, so only their Action strings tell the two calls apart.
        /// </summary>
        [OperationContract(Action = "ChangeListStatus", ReplyAction = "ChangeListStatusResponse")]
        ChangeStatusResponse ChangeListStatus(ChangeStatusRequest request);

        [OperationContract(Action = "ChangeListItemStatus", ReplyAction = "ChangeListItemStatusResponse")]
        ChangeStatusResponse ChangeListItemStatus(ChangeStatusRequest request);

        [OperationContract(Action = "GetListsByTags", ReplyAction = "GetListsByTagsResponse")]
        GetListsByTagsResponse GetListsByTags(GetListsByTagsRequest request);

        [OperationContract(Action = "ReloadListCache", ReplyAction = "ReloadListCacheResponse")]
        ReloadListCacheResponse ReloadListCache(ReloadListCacheRequest request);

        /// <summary>
        /// Without OperationContract this member is reachable only through direct calls on an
        /// implementation, not through the service.
        /// </summary>
        bool DeleteListsByTags(List<string> listTags, string requestToken);

        #endregion

        #region SfM

        // Lists
        void ManageList(TxAgnostic.Entities.Lists.ManageList.List list, CommonPack cp, out SfmResult sfm);

        void DisableList(string listTag, CommonPack cp, out SfmResult sfm);

        void EnableList(string listTag, CommonPack cp, out SfmResult sfm);

        /// <summary>
        /// This overload coexists with the DeleteList operation above because the parameter lists
        /// differ; only that one is exposed by WCF.
        /// </summary>
        void DeleteList(string listTag, CommonPack cp, out SfmResult sfm);

        /// <summary>
        /// Both entity namespaces define a List type and System.Collections.Generic adds
        /// List&lt;T&gt;, so these types are fully qualified.
        /// </summary>
        TxAgnostic.Entities.Lists.GetLists.List GetList(string listTag, CommonPack cp, out SfmResult sfm);

        List<TxAgnostic.Entities.Lists.GetLists.List> GetLists(int? pageIndex, int? pageSize, string query, CommonPack cp, out SfmResult sfm);

        #endregion
    }
}

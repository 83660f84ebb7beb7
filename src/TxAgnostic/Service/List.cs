/*
 * Handles lists of values in two ways. The request/response operations wrap each ListsDal call in
 * a response whose SfmResult starts as SFM_GENERAL_ERROR, and the in-process members hand back an
 * out SfmResult. In both, an exception is logged with the caller's request token and then
 * swallowed, so the caller sees only the behavior tag. Reads first map entities to ListsDto
 * through ToDto, which trims deleted items and texts in other languages. The in-process readers
 * then turn those DTOs into GetLists entities through ToEntity, which falls back to the default
 * language. ManageList upserts a whole list by tag and matches its items by value.
 */
using System.Linq.Expressions;
using TorneBex;
using TxAgnostic.Contracts;
using TxAgnostic.DAL;
using TxAgnostic.Entities.Common;

namespace TxAgnostic.Service
{
    /// <summary>
    /// Lists of values and their items. A list or item is never removed: deleting it sets its
    /// status to Deleted, and every read leaves deleted ones out. The in-process readers (GetList,
    /// GetLists) answer from the cached lists, which ReloadListCache rebuilds from the database.
    /// </summary>
    public class List : IList
    {
        /// <summary>
        /// Behavior tags written into SfmResult.BehaviorTag. Each operation here that reports one
        /// starts at SFM_GENERAL_ERROR and replaces it only on an outcome it recognizes, so an
        /// exception or an early exit that sets nothing reads as a general error.
        /// </summary>
        private const string SFM_SUCCESS = "SFM_SUCCESS";
        private const string SFM_GENERAL_ERROR = "SFM_GENERAL_ERROR";
        private const string SFM_INVALID_INPUT_PARAMS = "SFM_INVALID_INPUT_PARAMS";
        private const string SFM_LIST_NOT_FOUND = "SFM_LIST_NOT_FOUND";
        private const string SFM_LIST_ITEM_NOT_FOUND = "SFM_LIST_ITEM_NOT_FOUND";
        private const string SFM_LIST_TAG_EXISTS = "SFM_LIST_TAG_EXISTS";
        /// <summary>
        /// Set by ChangeListStatus and ChangeListItemStatus when the caller gives a non-empty
        /// StatusFrom that differs from the stored status; nothing is changed in that case.
        /// </summary>
        private const string SFM_STATUS_FROM_MISMATCH = "SFM_STATUS_FROM_MISMATCH";

        /// <summary>
        /// Only DisableList and EnableList use these two values. The create paths take their status
        /// from the request, so other status strings can also be stored.
        /// </summary>
        private const string EnabledStatus = "Enabled";
        private const string DisabledStatus = "Disabled";
        /// <summary>
        /// The soft-delete marker. Every query filter here compares against it, and DeleteList,
        /// DeleteListItem and DeleteListsByTags pass it to the DAL.
        /// </summary>
        private const string DeletedStatus = "Deleted";

        /// <summary>
        /// The single cache entry that holds all non-deleted lists together; LoadListCache writes
        /// it and CachedLists reads it, both only when ConfigSettings.IsRedis is set.
        /// </summary>
        private const string ListsCacheKey = "Lists";

        /// <summary>
        /// Navigation paths passed to FindLists so that a list arrives with its texts and each item
        /// with its texts and tags. ToDto and ToEntity read these collections, so readers that use
        /// a shorter include set get fewer related rows.
        /// </summary>
        private static readonly Expression<Func<Lists, object>>[] FullList =
        {
            e => e.ListDetails, e => e.ListItems.First().ListItemDetails, e => e.ListItems.First().ListItemTags
        };

        public List() { }

        #region Repository

        public GetDbNamesResponse GetDbNames(GetDbNamesRequest request)
        {
            // The payload is null and the tag is a general error until the DAL call returns, so an
            // exception leaves exactly that state in the response.
            var response = new GetDbNamesResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.List = ServiceLocator.Instance.ListsDal.GetDbNames();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetDbNames failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Validates the tag and rejects a tag already used by a non-deleted list. It then maps the
        /// DTO and stamps status, user and creation time on the list and on each of its items
        /// before the DAL inserts them.
        /// </summary>
        public CreateListResponse CreateList(CreateListRequest request)
        {
            var response = new CreateListResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                if (request.List == null || string.IsNullOrEmpty(request.List.Tag))
                {
                    response.SFM.BehaviorTag = SFM_INVALID_INPUT_PARAMS;
                    return response;
                }
                var listsDal = ServiceLocator.Instance.ListsDal;
                // Deleted lists are excluded, so a tag freed by a soft delete can be reused:
                // deleting list "X" and then creating "X" again passes this check.
                if (listsDal.FindLists(l => l.Tag == request.List.Tag && l.Status != DeletedStatus).Any())
                {
                    response.SFM.BehaviorTag = SFM_LIST_TAG_EXISTS;
                    return response;
                }
                var list = CoreMapper.Instance.Map<ListsDto, Lists>(request.List);
                // The status comes from the request's StatusTag, not from the mapped DTO, so
                // whatever status the DTO carried is overwritten.
                list.Status = request.StatusTag;
                list.CreatedByUserId = request.UserId;
                list.CreateDate = DateTime.UtcNow;
                // Every item gets the same status, user and timestamp as the list, so a new list
                // and its items start in one state with one creation time.
                foreach (var item in list.ListItems)
                {
                    item.Status = request.StatusTag;
                    item.CreatedByUserId = request.UserId;
                    item.CreateDate = list.CreateDate;
                }
                response.Result = listsDal.CreateList(list);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateList failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Soft-deletes through the DAL by writing the Deleted status. No existence check is made
        /// here, so the DAL's answer decides between success and not found.
        /// </summary>
        public DeleteListResponse DeleteList(DeleteListRequest request)
        {
            var response = new DeleteListResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.ListsDal.DeleteList(request.Id, DeletedStatus);
                // Result is nullable. Only true maps to success, and both false and null map to
                // SFM_LIST_NOT_FOUND.
                response.SFM.BehaviorTag = response.Result == true ? SFM_SUCCESS : SFM_LIST_NOT_FOUND;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteList failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Requires a list with a tag, like CreateList. The DAL's result decides the tag: a null
        /// result reads as not found, and a non-null result as success.
        /// </summary>
        public UpdateListResponse UpdateList(UpdateListRequest request)
        {
            var response = new UpdateListResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                if (request.List == null || string.IsNullOrEmpty(request.List.Tag))
                {
                    response.SFM.BehaviorTag = SFM_INVALID_INPUT_PARAMS;
                    return response;
                }
                response.Result = ServiceLocator.Instance.ListsDal.UpdateList(CoreMapper.Instance.Map<ListsDto, Lists>(request.List));
                response.SFM.BehaviorTag = response.Result != null ? SFM_SUCCESS : SFM_LIST_NOT_FOUND;
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateList failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Loads the full list by id, leaving deleted lists out. It then trims it to the requested
        /// language and optionally pages its items.
        /// </summary>
        public GetListByIdResponse GetListById(GetListByIdRequest request)
        {
            var response = new GetListByIdResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var list = ServiceLocator.Instance.ListsDal.FindLists(l => l.Id == request.Id && l.Status != DeletedStatus, FullList).FirstOrDefault();
                if (list == null)
                {
                    response.SFM.BehaviorTag = SFM_LIST_NOT_FOUND;
                    return response;
                }
                // ToDto has already dropped deleted items, so paging counts only the remaining
                // ones. Paging applies only when both values are present. For example, PageIndex 2
                // with PageSize 10 skips 20 items and returns items 21 to 30, or fewer or none for
                // a shorter list.
                response.List = ToDto(list, request.LanguageCode);
                // Paging applies to the items of the list.
                if (request.PageIndex.HasValue && request.PageSize.HasValue)
                    response.List.ListItems = response.List.ListItems.Skip(request.PageIndex.Value * request.PageSize.Value).Take(request.PageSize.Value).ToList();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetListById failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Only ListDetails is requested as an include, unlike FullList. The lists are ordered by
        /// Id, so a given page index selects the same lists from call to call while the data is
        /// unchanged.
        /// </summary>
        public GetAllListsResponse GetAllLists(GetAllListsRequest request)
        {
            var response = new GetAllListsResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var lists = ServiceLocator.Instance.ListsDal.FindLists(l => l.Status != DeletedStatus, e => e.ListDetails).OrderBy(l => l.Id).AsQueryable();
                if (request.PageIndex.HasValue && request.PageSize.HasValue)
                    lists = lists.Skip(request.PageIndex.Value * request.PageSize.Value).Take(request.PageSize.Value);
                // ToList runs before Select, so the paging happens first and ToDto, a plain C#
                // method, runs only on the lists of the requested page.
                response.Lists = lists.ToList().Select(l => ToDto(l, request.LanguageCode)).ToList();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetAllLists failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Result is a plain bool that starts as false. A false answer from the DAL maps to
        /// SFM_LIST_ITEM_NOT_FOUND.
        /// </summary>
        public UpdateListItemResponse UpdateListItem(UpdateListItemRequest request)
        {
            var response = new UpdateListItemResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                if (request.ListItem == null)
                {
                    response.SFM.BehaviorTag = SFM_INVALID_INPUT_PARAMS;
                    return response;
                }
                response.Result = ServiceLocator.Instance.ListsDal.UpdateListItem(CoreMapper.Instance.Map<ListItemsDto, ListItems>(request.ListItem));
                response.SFM.BehaviorTag = response.Result ? SFM_SUCCESS : SFM_LIST_ITEM_NOT_FOUND;
            }
            catch (Exception ex)
            {
                Services.Log.Error("UpdateListItem failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Adds one item to an existing list, stamping status, user and creation time as CreateList
        /// does for its items.
        /// </summary>
        public CreateListItemResponse CreateListItem(CreateListItemRequest request)
        {
            var response = new CreateListItemResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                if (request.ListItem == null)
                {
                    response.SFM.BehaviorTag = SFM_INVALID_INPUT_PARAMS;
                    return response;
                }
                var listsDal = ServiceLocator.Instance.ListsDal;
                // The parent must exist and must not be deleted. An item whose ListId points at a
                // soft-deleted list is refused with SFM_LIST_NOT_FOUND.
                if (!listsDal.FindLists(l => l.Id == request.ListItem.ListId && l.Status != DeletedStatus).Any())
                {
                    response.SFM.BehaviorTag = SFM_LIST_NOT_FOUND;
                    return response;
                }
                var item = CoreMapper.Instance.Map<ListItemsDto, ListItems>(request.ListItem);
                item.Status = request.StatusTag;
                item.CreatedByUserId = request.UserId;
                item.CreateDate = DateTime.UtcNow;
                response.Result = listsDal.CreateListItem(item);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("CreateListItem failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Soft-deletes an item through the DAL. As in DeleteList, only a true Result counts as
        /// success.
        /// </summary>
        public DeleteListItemResponse DeleteListItem(DeleteListItemRequest request)
        {
            var response = new DeleteListItemResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                response.Result = ServiceLocator.Instance.ListsDal.DeleteListItem(request.Id, DeletedStatus);
                response.SFM.BehaviorTag = response.Result == true ? SFM_SUCCESS : SFM_LIST_ITEM_NOT_FOUND;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteListItem failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// The lookup is by id only, so the Deleted check runs on the loaded item. The parent
        /// list's status is not consulted.
        /// </summary>
        public GetListItemByIdResponse GetListItemById(GetListItemByIdRequest request)
        {
            var response = new GetListItemByIdResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var item = ServiceLocator.Instance.ListsDal.FindListItemById(request.Id, e => e.ListItemDetails, e => e.ListItemTags);
                if (item == null || item.Status == DeletedStatus)
                {
                    response.SFM.BehaviorTag = SFM_LIST_ITEM_NOT_FOUND;
                    return response;
                }
                // The item is mapped to ListItemsDto first because the item overload of ToDto
                // works on the DTO and replaces its ListItemDetails in place.
                response.List = ToDto(CoreMapper.Instance.Map<ListItems, ListItemsDto>(item), request.LanguageCode);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetListItemById failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Loads the full list by tag, leaving deleted lists out. If several non-deleted lists
        /// share the tag, FirstOrDefault returns whichever one the DAL yields first. Its items are
        /// not paged.
        /// </summary>
        public GetListByTagResponse GetListByTag(GetListByTagRequest request)
        {
            var response = new GetListByTagResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var list = ServiceLocator.Instance.ListsDal.FindLists(l => l.Tag == request.Tag && l.Status != DeletedStatus, FullList).FirstOrDefault();
                if (list == null)
                {
                    response.SFM.BehaviorTag = SFM_LIST_NOT_FOUND;
                    return response;
                }
                response.List = ToDto(list, request.LanguageCode);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetListByTag failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Deleted lists count as not found, so this cannot move a list out of Deleted. With a
        /// non-empty StatusFrom, the change happens only from that exact status: StatusFrom
        /// "Enabled" against a stored "Disabled" returns SFM_STATUS_FROM_MISMATCH.
        /// </summary>
        public ChangeStatusResponse ChangeListStatus(ChangeStatusRequest request)
        {
            var response = new ChangeStatusResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var listsDal = ServiceLocator.Instance.ListsDal;
                var list = listsDal.FindListById(request.Id);
                if (list == null || list.Status == DeletedStatus)
                {
                    response.SFM.BehaviorTag = SFM_LIST_NOT_FOUND;
                    return response;
                }
                if (!string.IsNullOrEmpty(request.StatusFrom) && request.StatusFrom != list.Status)
                {
                    response.SFM.BehaviorTag = SFM_STATUS_FROM_MISMATCH;
                    return response;
                }
                // SFM_SUCCESS is set once the DAL call returns, and Result carries the DAL's own
                // boolean answer.
                response.Result = listsDal.ChangeListStatus(request.Id, request.StatusTo);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ChangeListStatus failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Does for an item what ChangeListStatus does for a list, including the optional
        /// StatusFrom guard. The parent list's status is not checked.
        /// </summary>
        public ChangeStatusResponse ChangeListItemStatus(ChangeStatusRequest request)
        {
            var response = new ChangeStatusResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                var listsDal = ServiceLocator.Instance.ListsDal;
                var item = listsDal.FindListItemById(request.Id);
                if (item == null || item.Status == DeletedStatus)
                {
                    response.SFM.BehaviorTag = SFM_LIST_ITEM_NOT_FOUND;
                    return response;
                }
                if (!string.IsNullOrEmpty(request.StatusFrom) && request.StatusFrom != item.Status)
                {
                    response.SFM.BehaviorTag = SFM_STATUS_FROM_MISMATCH;
                    return response;
                }
                response.Result = listsDal.ChangeListItemStatus(request.Id, request.StatusTo);
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ChangeListItemStatus failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// A null or empty tag set counts as invalid input. Tags that match no non-deleted list are
        /// simply absent from the result, and the order of the lists is the DAL's.
        /// </summary>
        public GetListsByTagsResponse GetListsByTags(GetListsByTagsRequest request)
        {
            var response = new GetListsByTagsResponse(null, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                if (request.Tags == null || !request.Tags.Any())
                {
                    response.SFM.BehaviorTag = SFM_INVALID_INPUT_PARAMS;
                    return response;
                }
                response.List = ServiceLocator.Instance.ListsDal.FindLists(l => request.Tags.Contains(l.Tag) && l.Status != DeletedStatus, FullList)
                    .ToList().Select(l => ToDto(l, request.LanguageCode)).ToList();
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetListsByTags failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Result becomes true only when LoadListCache returns without throwing. Without Redis, the
        /// lists are read and then discarded, because there is no cache to fill.
        /// </summary>
        public ReloadListCacheResponse ReloadListCache(ReloadListCacheRequest request)
        {
            var response = new ReloadListCacheResponse(false, new SfmResult { BehaviorTag = SFM_GENERAL_ERROR });
            try
            {
                LoadListCache();
                response.Result = true;
                response.SFM.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ReloadListCache failed", request.RequestToken, ex);
            }
            return response;
        }

        /// <summary>
        /// Returns a bool rather than a response. Tags that match nothing are ignored, so true can
        /// mean that nothing was deleted.
        /// </summary>
        public bool DeleteListsByTags(List<string> listTags, string requestToken)
        {
            try
            {
                var listsDal = ServiceLocator.Instance.ListsDal;
                // ToList materializes the matches before the loop issues its DeleteList calls. If
                // a later call throws, this method does not restore the lists deleted before it
                // and returns false.
                foreach (var list in listsDal.FindLists(l => listTags.Contains(l.Tag) && l.Status != DeletedStatus).ToList())
                    listsDal.DeleteList(list.Id, DeletedStatus);
                return true;
            }
            catch (Exception ex)
            {
                Services.Log.Error("DeleteListsByTags failed", requestToken, ex);
                return false;
            }
        }

        #endregion

        #region SfM

        /// <summary>
        /// Creates or replaces a list by tag. It builds a fresh entity carrying the stored Id, or 0
        /// when the tag is new, with one text in the caller's language. Each item is likewise given
        /// a stored item's Id when their values match. CreateList or UpdateList then persists the
        /// whole graph.
        /// </summary>
        public void ManageList(TxAgnostic.Entities.Lists.ManageList.List list, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                if (list == null || string.IsNullOrEmpty(list.Tag))
                {
                    sfm.BehaviorTag = SFM_INVALID_INPUT_PARAMS;
                    return;
                }
                var listsDal = ServiceLocator.Instance.ListsDal;
                // ListItems are included so that incoming items can be matched to stored ones by
                // value below.
                var stored = listsDal.FindLists(l => l.Tag == list.Tag && l.Status != DeletedStatus, e => e.ListItems).FirstOrDefault();
                var entity = new Lists
                {
                    Id = stored?.Id ?? 0,
                    Tag = list.Tag,
                    TxDataTypeId = list.TxDataTypeId,
                    Status = list.Status,
                    CreateDate = DateTime.UtcNow
                };
                // Only the caller's language is written; texts in other languages are not part of
                // this entity.
                entity.ListDetails.Add(new ListDetails { LanguageCode = cp.LanguageCode, Name = list.Name, Description = list.Description });
                // A null ListItems is treated as empty.
                foreach (var item in list.ListItems ?? new List<TxAgnostic.Entities.Lists.ManageList.ListItem>())
                {
                    // Items are matched to the stored ones by their value.
                    var listItem = new ListItems
                    {
                        Id = stored?.ListItems.FirstOrDefault(i => i.Value == item.Value && i.Status != DeletedStatus)?.Id ?? 0,
                        Value = item.Value,
                        Status = item.Status,
                        CreateDate = entity.CreateDate
                    };
                    // Matching uses only non-deleted stored items. Example: stored "A" (Id 5) and
                    // "B" (Id 6) with incoming "B" and "C" give "B" Id 6 and "C" Id 0.
                    listItem.ListItemDetails.Add(new ListItemDetails { LanguageCode = cp.LanguageCode, Name = item.Name, ShortDescription = item.ShortDescription, LongDescription = item.LongDescription });
                    // A null tag list gives the item no tags.
                    foreach (var tag in item.Tags ?? new List<string>())
                        listItem.ListItemTags.Add(new ListItemTags { Tag = tag });
                    entity.ListItems.Add(listItem);
                }
                // The existence of a non-deleted list with this tag, checked above, chooses
                // between insert and update; creation time is stamped now in both cases.
                if (stored == null)
                    listsDal.CreateList(entity);
                else
                    listsDal.UpdateList(entity, true);
                sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("ManageList failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// This and the next two members share SetListStatus and differ only in the status they
        /// write.
        /// </summary>
        public void DisableList(string listTag, CommonPack cp, out SfmResult sfm)
        {
            SetListStatus(listTag, DisabledStatus, cp, out sfm);
        }

        public void EnableList(string listTag, CommonPack cp, out SfmResult sfm)
        {
            SetListStatus(listTag, EnabledStatus, cp, out sfm);
        }

        /// <summary>
        /// This overload takes a tag and writes the Deleted status through ChangeListStatus. The
        /// request-based DeleteList above goes through ListsDal.DeleteList instead.
        /// </summary>
        public void DeleteList(string listTag, CommonPack cp, out SfmResult sfm)
        {
            SetListStatus(listTag, DeletedStatus, cp, out sfm);
        }

        /// <summary>
        /// Answers from CachedLists rather than the database, so it reflects the last cache load.
        /// Texts are chosen by ToEntity with a fall back to the default language, and a null cp
        /// gives a null language, which then resolves to the default.
        /// </summary>
        public TxAgnostic.Entities.Lists.GetLists.List GetList(string listTag, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var list = CachedLists().FirstOrDefault(l => l.Tag == listTag);
                if (list == null)
                {
                    sfm.BehaviorTag = SFM_LIST_NOT_FOUND;
                    return null;
                }
                sfm.BehaviorTag = SFM_SUCCESS;
                return ToEntity(list, cp?.LanguageCode);
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetList failed", cp?.RequestToken, ex);
            }
            return null;
        }

        /// <summary>
        /// Without both paging values every matching list is returned.
        /// query, when given, keeps the lists whose tag or name contains it.
        /// </summary>
        public List<TxAgnostic.Entities.Lists.GetLists.List> GetLists(int? pageIndex, int? pageSize, string query, CommonPack cp, out SfmResult sfm)
        {
            // The filter runs after mapping, so the query is checked against the name chosen for
            // the caller's language, ignoring case, and paging counts only the matches. With 25
            // matches, pageIndex 2 and pageSize 10 return the last 5.
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var lists = CachedLists().Select(l => ToEntity(l, cp?.LanguageCode));
                if (!string.IsNullOrEmpty(query))
                    lists = lists.Where(l => l.Tag.Contains(query, StringComparison.OrdinalIgnoreCase) || (l.Name ?? string.Empty).Contains(query, StringComparison.OrdinalIgnoreCase));
                if (pageIndex.HasValue && pageSize.HasValue)
                    lists = lists.Skip(pageIndex.Value * pageSize.Value).Take(pageSize.Value);
                var result = lists.ToList();
                sfm.BehaviorTag = SFM_SUCCESS;
                return result;
            }
            catch (Exception ex)
            {
                Services.Log.Error("GetLists failed", cp?.RequestToken, ex);
            }
            return null;
        }

        #endregion

        /// <summary>
        /// Finds the first non-deleted list with the tag, so a Deleted list can be neither
        /// re-enabled nor deleted again. There is no StatusFrom guard here, and nothing here
        /// updates the cached lists.
        /// </summary>
        private void SetListStatus(string listTag, string status, CommonPack cp, out SfmResult sfm)
        {
            sfm = new SfmResult { BehaviorTag = SFM_GENERAL_ERROR };
            try
            {
                var listsDal = ServiceLocator.Instance.ListsDal;
                var list = listsDal.FindLists(l => l.Tag == listTag && l.Status != DeletedStatus).FirstOrDefault();
                if (list == null)
                {
                    sfm.BehaviorTag = SFM_LIST_NOT_FOUND;
                    return;
                }
                listsDal.ChangeListStatus(list.Id, status);
                sfm.BehaviorTag = SFM_SUCCESS;
            }
            catch (Exception ex)
            {
                Services.Log.Error("Changing the status of list " + listTag + " to " + status + " failed", cp?.RequestToken, ex);
            }
        }

        /// <summary>
        /// The cached lists, read from the database and cached when the cache holds none.
        /// </summary>
        private List<ListsDto> CachedLists()
        {
            // Without IsRedis, lists is always null, so every in-process read goes to the database
            // through LoadListCache. With Redis, a missing entry triggers a load that also fills
            // the cache.
            var lists = ConfigSettings.IsRedis ? Services.Cache.Get<List<ListsDto>>(ListsCacheKey) : null;
            return lists ?? LoadListCache();
        }

        /// <summary>
        /// Reads every list that is not deleted, with all its texts, items and tags, and caches them.
        /// </summary>
        private List<ListsDto> LoadListCache()
        {
            // ToDto gets a null language, so all texts are kept and one cache entry serves every
            // language. Ordering by Id fixes the order that GetLists pages over.
            var lists = ServiceLocator.Instance.ListsDal.FindLists(l => l.Status != DeletedStatus, FullList)
                .OrderBy(l => l.Id).ToList().Select(l => ToDto(l, null)).ToList();
            if (ConfigSettings.IsRedis)
                Services.Cache.Set(ListsCacheKey, lists);
            return lists;
        }

        /// <summary>
        /// Maps a list without its deleted items; with a language code only the texts in that
        /// language are kept.
        /// </summary>
        private static ListsDto ToDto(Lists list, string languageCode)
        {
            var dto = CoreMapper.Instance.Map<Lists, ListsDto>(list);
            // A null or empty language code keeps every text; otherwise only exact matches remain,
            // which can leave the list empty.
            dto.ListDetails = dto.ListDetails.Where(d => string.IsNullOrEmpty(languageCode) || d.LanguageCode == languageCode).ToList();
            // Deleted items are dropped even though the list itself is live; the remaining items
            // get the same language filter.
            dto.ListItems = dto.ListItems.Where(i => i.Status != DeletedStatus).Select(i => ToDto(i, languageCode)).ToList();
            return dto;
        }

        /// <summary>
        /// Works in place: the passed DTO's details are replaced and the same instance is returned.
        /// </summary>
        private static ListItemsDto ToDto(ListItemsDto item, string languageCode)
        {
            item.ListItemDetails = item.ListItemDetails.Where(d => string.IsNullOrEmpty(languageCode) || d.LanguageCode == languageCode).ToList();
            return item;
        }

        /// <summary>
        /// The texts in the given language, else in the default language.
        /// </summary>
        private static TxAgnostic.Entities.Lists.GetLists.List ToEntity(ListsDto list, string languageCode)
        {
            // Reduces the texts to a single one per list, chosen by InLanguage; Name and
            // Description stay null when no match is found.
            var detail = InLanguage(list.ListDetails, d => d.LanguageCode, languageCode);
            return new TxAgnostic.Entities.Lists.GetLists.List
            {
                Id = list.Id,
                Tag = list.Tag,
                Name = detail?.Name,
                Description = detail?.Description,
                TxDataTypeId = list.TxDataTypeId,
                Status = list.Status,
                ListItems = list.ListItems.Select(i =>
                {
                    // Each item picks its text the same way, and its tags are flattened to their
                    // tag strings.
                    var itemDetail = InLanguage(i.ListItemDetails, d => d.LanguageCode, languageCode);
                    return new TxAgnostic.Entities.Lists.GetLists.ListItem
                    {
                        Id = i.Id,
                        Value = i.Value,
                        Name = itemDetail?.Name,
                        ShortDescription = itemDetail?.ShortDescription,
                        LongDescription = itemDetail?.LongDescription,
                        Status = i.Status,
                        Tags = i.ListItemTags.Select(t => t.Tag).ToList()
                    };
                }).ToList()
            };
        }

        /// <summary>
        /// Tries the exact language first, then the default. With texts in "en" and "fr", a request
        /// for "de" and a default of "en" give the "en" text; if neither matches, the result is
        /// null.
        /// </summary>
        private static T InLanguage<T>(List<T> details, Func<T, string> language, string languageCode)
        {
            return details.FirstOrDefault(d => language(d) == languageCode) ?? details.FirstOrDefault(d => language(d) == ConfigSettings.DefaultLanguageCode);
        }
    }
}

/*
 * Manages lists and their items through one unit of work per instance. UpdateList rewrites a
 * stored list's tag, data type and per-language details, and merges its items too when asked.
 * CopyItem does the per-item merge, which UpdateListItem also uses. Deletion goes through the
 * status setters: they write the given deleted status and a timestamp instead of removing rows,
 * and a row already in that status is refused. Finders return materialised lists, except
 * FindLists, which returns the query unexecuted so callers can refine it before it runs.
 */
using System.Linq.Expressions;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Lists and list items over one ListsUnitOfWork. Updates leave Status alone: deletion and
    /// status changes only set the Status string, and rows are never removed.
    /// </summary>
    public class ListsDal : IListsDal
    {
        private readonly ListsUnitOfWork _unitOfWork = new ListsUnitOfWork();

        public List<string> GetDbNames()
        {
            return _unitOfWork.DbNames();
        }

        //Lists
        public int? CreateList(Lists list)
        {
            return _unitOfWork.Lists.AddWithIdentity(list);
        }

        public int? UpdateList(Lists list, bool updateItems = false)
        {
            // With updateItems, the stored items and their details and tags are loaded as well, so
            // the item merge can match against them. Otherwise only the list's details are loaded.
            var stored = updateItems
                ? _unitOfWork.Lists.FindById(list.Id, e => e.ListDetails, e => e.ListItems.First().ListItemDetails, e => e.ListItems.First().ListItemTags)
                : _unitOfWork.Lists.FindById(list.Id, e => e.ListDetails);
            // A missing list yields null; on success the stored Id is returned.
            if (stored == null)
                return null;

            stored.Tag = list.Tag;
            stored.TxDataTypeId = list.TxDataTypeId;
            // The timestamp is set on every successful update, even when no field changed.
            stored.LastUpdatedDate = DateTime.UtcNow;
            // ListDetails must not be null here. Details are matched by LanguageCode, and stored
            // languages missing from the input are kept.
            foreach (var detail in list.ListDetails)
            {
                var storedDetail = stored.ListDetails.FirstOrDefault(d => d.LanguageCode == detail.LanguageCode);
                if (storedDetail == null)
                    stored.ListDetails.Add(new ListDetails { LanguageCode = detail.LanguageCode, Name = detail.Name, Description = detail.Description });
                else
                {
                    storedDetail.Name = detail.Name;
                    storedDetail.Description = detail.Description;
                }
            }
            if (updateItems)
            {
                foreach (var item in list.ListItems)
                {
                    // Items are matched by Id. An Id of 0, or an Id not among this list's stored
                    // items, adds the given item as new; stored items missing from the input are
                    // left untouched.
                    var storedItem = stored.ListItems.FirstOrDefault(i => i.Id == item.Id);
                    if (item.Id == 0 || storedItem == null)
                        stored.ListItems.Add(item);
                    else
                        CopyItem(storedItem, item);
                }
            }
            // One commit saves the list fields, the detail edits and any item changes.
            _unitOfWork.Commit();
            return stored.Id;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits. If the stored Status already equals deletedStat,
        /// ChangeListStatus is never called and false is returned. A missing id gives a null
        /// Status, which differs from a non-null deletedStat, so ChangeListStatus runs, finds
        /// nothing and returns false.
        /// </summary>
        public bool DeleteList(int id, string deletedStat)
        {
            // A list deleted before counts as not found.
            return _unitOfWork.Lists.FindById(id)?.Status != deletedStat && ChangeListStatus(id, deletedStat);
        }

        //ListItems
        public int? CreateListItem(ListItems listItem)
        {
            return _unitOfWork.ListItems.AddWithIdentity(listItem);
        }

        public bool UpdateListItem(ListItems listItem)
        {
            var stored = _unitOfWork.ListItems.FindById(listItem.Id, e => e.ListItemDetails, e => e.ListItemTags);
            if (stored == null)
                return false;

            CopyItem(stored, listItem);
            _unitOfWork.Commit();
            return true;
        }

        public bool DeleteListItem(int id, string deletedStat)
        {
            // Same rule as DeleteList: an item already in deletedStat, or a missing item, gives
            // false; otherwise the item's status is set.
            return _unitOfWork.ListItems.FindById(id)?.Status != deletedStat && ChangeListItemStatus(id, deletedStat);
        }

        public bool ChangeListStatus(int id, string status)
        {
            var stored = _unitOfWork.Lists.FindById(id);
            if (stored == null)
                return false;

            // Only Status and the timestamp change; the row and its items stay in the database.
            stored.Status = status;
            stored.LastUpdatedDate = DateTime.UtcNow;
            _unitOfWork.Commit();
            return true;
        }

        public bool ChangeListItemStatus(int id, string status)
        {
            var stored = _unitOfWork.ListItems.FindById(id);
            if (stored == null)
                return false;

            stored.Status = status;
            stored.LastUpdatedDate = DateTime.UtcNow;
            _unitOfWork.Commit();
            return true;
        }

        //Finders
        public List<Lists> FindAllLists(params Expression<Func<Lists, object>>[] includes)
        {
            return _unitOfWork.Lists.FindAll(includes).ToList();
        }

        /// <summary>
        /// The query is returned unexecuted, so filters and ordering the caller adds are applied
        /// before it runs.
        /// </summary>
        public IQueryable<Lists> FindLists(Expression<Func<Lists, bool>> predicate, params Expression<Func<Lists, object>>[] includes)
        {
            return _unitOfWork.Lists.Find(predicate, includes);
        }

        public List<ListItems> FindListItems(Expression<Func<ListItems, bool>> predicate, params Expression<Func<ListItems, object>>[] includes)
        {
            return _unitOfWork.ListItems.Find(predicate, includes).ToList();
        }

        public Lists FindListById(int id, params Expression<Func<Lists, object>>[] includes)
        {
            return _unitOfWork.Lists.FindById(id, includes);
        }

        public List<ListItemDetails> FindListItemDetails(Expression<Func<ListItemDetails, bool>> predicate, params Expression<Func<ListItemDetails, object>>[] includes)
        {
            return _unitOfWork.ListItemDetails.Find(predicate, includes).ToList();
        }

        public ListItems FindListItemById(int id, params Expression<Func<ListItems, object>>[] includes)
        {
            return _unitOfWork.ListItems.FindById(id, includes);
        }

        public List<ListDetails> FindListDetails(Expression<Func<ListDetails, bool>> predicate, params Expression<Func<ListDetails, object>>[] includes)
        {
            return _unitOfWork.ListDetails.Find(predicate, includes).ToList();
        }

        /// <summary>
        /// Value and texts per language are taken from the given item; its tags replace the stored ones.
        /// </summary>
        private void CopyItem(ListItems stored, ListItems item)
        {
            // Value is always overwritten, even when the given value is null.
            stored.Value = item.Value;
            stored.LastUpdatedDate = DateTime.UtcNow;
            // ListItemDetails must not be null. Details are matched by LanguageCode, and stored
            // languages absent from the item are kept.
            foreach (var detail in item.ListItemDetails)
            {
                var storedDetail = stored.ListItemDetails.FirstOrDefault(d => d.LanguageCode == detail.LanguageCode);
                if (storedDetail == null)
                    stored.ListItemDetails.Add(new ListItemDetails { LanguageCode = detail.LanguageCode, Name = detail.Name, ShortDescription = detail.ShortDescription, LongDescription = detail.LongDescription });
                else
                {
                    storedDetail.Name = detail.Name;
                    storedDetail.ShortDescription = detail.ShortDescription;
                    storedDetail.LongDescription = detail.LongDescription;
                }
            }
            // Tags, unlike details, are synced both ways. Example: stored {a, b}, given {b, c}: a
            // is removed, b is kept, c is added.
            var tags = item.ListItemTags.Select(t => t.Tag).ToList();
            // ToList snapshots the tags to drop before removal starts, so the loaded collection is
            // not enumerated while it changes.
            foreach (var storedTag in stored.ListItemTags.Where(t => !tags.Contains(t.Tag)).ToList())
                _unitOfWork.ListItemTags.Remove(storedTag);
            // The filter is evaluated lazily for each tag, so a tag given twice is added once:
            // after the first add, Any is true for the second.
            foreach (var tag in tags.Where(t => !stored.ListItemTags.Any(s => s.Tag == t)))
                stored.ListItemTags.Add(new ListItemTags { Tag = tag });
        }
    }
}

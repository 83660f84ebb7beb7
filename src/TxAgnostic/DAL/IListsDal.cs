/*
 * Declares data access for lists and their items: create, update, delete, status changes and
 * finders. Creates and list updates return a nullable id, so callers must handle a missing value.
 * Deletes take a status string as well as the id.
 */
using System.Linq.Expressions;

namespace TxAgnostic.DAL
{
    internal interface IListsDal
    {
        List<string> GetDbNames();

        //Lists
        int? CreateList(Lists list);
        int? UpdateList(Lists list, bool updateItems = false);
        bool DeleteList(int id, string deletedStat);

        //ListItems
        int? CreateListItem(ListItems listItem);
        bool UpdateListItem(ListItems listItem);
        bool DeleteListItem(int id, string deletedStat);
        bool ChangeListStatus(int id, string status);
        bool ChangeListItemStatus(int id, string status);

        //Finders
        List<Lists> FindAllLists(params Expression<Func<Lists, object>>[] includes);
        /// <summary>
        /// FindLists returns an IQueryable, so callers can compose it further and it runs only when
        /// enumerated. The other finders return materialised lists or single items.
        /// </summary>
        IQueryable<Lists> FindLists(Expression<Func<Lists, bool>> predicate, params Expression<Func<Lists, object>>[] includes);
        List<ListItems> FindListItems(Expression<Func<ListItems, bool>> predicate, params Expression<Func<ListItems, object>>[] includes);
        Lists FindListById(int id, params Expression<Func<Lists, object>>[] includes);
        List<ListItemDetails> FindListItemDetails(Expression<Func<ListItemDetails, bool>> predicate, params Expression<Func<ListItemDetails, object>>[] includes);
        ListItems FindListItemById(int id, params Expression<Func<ListItems, object>>[] includes);
        List<ListDetails> FindListDetails(Expression<Func<ListDetails, bool>> predicate, params Expression<Func<ListDetails, object>>[] includes);
    }
}

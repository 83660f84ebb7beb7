/*
 * Provides one repository per list table, with a single Commit for changes made through any of
 * them.
 */
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    internal interface IListsUnitOfWork
    {
        IRepository<Lists> Lists { get; }
        IRepository<ListDetails> ListDetails { get; }
        IRepository<ListItemDetails> ListItemDetails { get; }
        IRepository<ListItems> ListItems { get; }
        IRepository<ListItemTags> ListItemTags { get; }
        void Commit();
    }
}

using Microsoft.EntityFrameworkCore;
using TorneBex;
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// Lists, details, items and item tags over one TxAgnosticContext; Commit saves them together.
    /// </summary>
    internal class ListsUnitOfWork : IListsUnitOfWork
    {
        private readonly TxAgnosticContext _context;

        public ListsUnitOfWork()
        {
            _context = new TxAgnosticContext();
            Lists = new Repository<Lists>(_context);
            ListDetails = new Repository<ListDetails>(_context);
            ListItemDetails = new Repository<ListItemDetails>(_context);
            ListItems = new Repository<ListItems>(_context);
            ListItemTags = new Repository<ListItemTags>(_context);
        }

        public IRepository<Lists> Lists { get; }
        public IRepository<ListDetails> ListDetails { get; }
        public IRepository<ListItemDetails> ListItemDetails { get; }
        public IRepository<ListItems> ListItems { get; }
        public IRepository<ListItemTags> ListItemTags { get; }

        /// <summary>
        /// Names of the databases on the server of this context's connection.
        /// </summary>
        public List<string> DbNames()
        {
            return _context.Database.SqlQueryRaw<string>("SELECT datname AS \"Value\" FROM pg_database WHERE NOT datistemplate ORDER BY datname").ToList();
        }

        public void Commit()
        {
            _context.SaveChanges();
        }
    }
}

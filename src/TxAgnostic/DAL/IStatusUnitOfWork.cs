/*
 * Provides repositories for objects, statuses, activity object statuses, next statuses and
 * archived transitions, with one Commit for changes made through any of them.
 */
using TorneBex.Interfaces;

namespace TxAgnostic.DAL
{
    internal interface IStatusUnitOfWork
    {
        IRepository<ActivityObjectStatuses> ActivityObjectStatuses { get; }
        IRepository<ArchiveStatusTransitions> ArchiveStatusTransitions { get; }
        IRepository<ObjectDetails> ObjectDetails { get; }
        IRepository<Objects> Objects { get; }
        IRepository<StatusDetails> StatusDetails { get; }
        IRepository<Statuses> Statuses { get; }
        IRepository<NextActivityObjectStatuses> NextActivityObjectStatuses { get; }
        void Commit();
    }
}

/*
 * Holds the procedures repository, with a Commit for changes made through it.
 */
using TorneBex.Interfaces;

namespace TxBRE.DAL.Interfaces
{
    internal interface IBREUnitOfWork
    {
        IRepository<Procedures> Procedures { get; }
        void Commit();
    }
}

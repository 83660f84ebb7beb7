/*
 * Declares the fees unit of work: one IRepository per fees entity and its detail type, behind a
 * single Commit.
 */
using TorneBex.Interfaces;

namespace TxFees.DAL.Interfaces
{
    /// <summary>
    /// Has no access modifier, so it is internal and code outside this assembly cannot name it.
    /// </summary>
    interface IFeesUnitOfWork
    {
        IRepository<FeesTickets> FeesTicket { get; }
        IRepository<ImbalanceSplitDefinitionDetails> ImbalanceSplitDefinitionDetails { get; }
        IRepository<FeeTypes> FeeType { get; }
        IRepository<FeeTypeDetails> FeeTypeDetail { get; }
        IRepository<FeeActorDetails> FeeActorDetails { get; }
        IRepository<FeeActors> FeeActors { get; }
        IRepository<FeeSplitDefinitionDetails> FeeSplitDefinitionDetails { get; }
        IRepository<FeeSplitDefinitions> FeeSplitDefinitions { get; }
        IRepository<OrgTypeFees> OrgTypeFees { get; }
        IRepository<PaymentServiceTypeFees> PaymentServiceTypeFees { get; }
        IRepository<ImbalanceSplitRecords> ImbalanceSplitRecords { get; }
        IRepository<ImbalanceSplitDefinitions> ImbalanceSplitDefinitions { get; }
        IRepository<FeeSplitRecords> FeeSplitRecords { get; }
        /// <summary>
        /// The FeeObjects property is typed over FeeContexts, so callers must use this name to
        /// reach the FeeContexts repository.
        /// </summary>
        IRepository<FeeContexts> FeeObjects { get; }
        IRepository<FeeSchemes> FeeSchemes { get; }
        IRepository<FeeContextSchemeObjects> FeeContextSchemeObjects { get; }
        IRepository<FeeContextSchemes> FeeContextSchemes { get; }

        IRepository<FeeSchemeDetails> FeeSchemeDetails { get; }

        IRepository<FeeGroups> FeeGroups { get; }
        IRepository<FeeGroupDetails> FeeGroupDetails { get; }
        /// <summary>
        /// Commits all changes to this context
        /// </summary>
        void Commit();
    }
}

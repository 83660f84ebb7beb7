/*
 * Declares the limits unit of work. It hands out one IRepository per limits entity, from activity
 * class paths and dimensions through classes, limit definitions and periodicities to the node
 * limit tables, with Commit as the single saving call.
 */
using System.Linq.Expressions;
using TorneBex.Interfaces;

namespace TxLimits.DAL.Interfaces
{
    /// <summary>
    /// Has no access modifier, so it is internal: code outside this assembly cannot name it or cast
    /// to it.
    /// </summary>
    interface ILimitsUnitOfWork
    {
        IRepository<ActivityClassHPathes> ActivityClassHPathes { get; }
        IRepository<ActivityDimensions> ActivityDimensions { get; }
        IRepository<ClassDetails> ClassDetails { get; }
        IRepository<Classes> Classes { get; }
        IRepository<ClassHPathes> ClassHPathes { get; }
        IRepository<ClassHPathSpecs> ClassHPathSpecs { get; }
        IRepository<LimitAccrualSteps> LimitAccrualSteps { get; }
        IRepository<LimitDefinitionDetails> LimitDefinitionDetails { get; }
        IRepository<LimitDefinitions> LimitDefinitions { get; }
        IRepository<LimitDimensionValues> LimitDimensionValues { get; }
        IRepository<LimitPeriodicities> LimitPeriodicities { get; }
        IRepository<LimitRuleSteps> LimitRuleSteps { get; }
        IRepository<NodeImplicitLimits> NodeImplicitLimits { get; }
        IRepository<NodeLimitArchives> NodeLimitArchives { get; }
        IRepository<NodeLimitArchiveStats> NodeLimitArchiveStats { get; }
        IRepository<NodeLimitHits> NodeLimitHits { get; }
        IRepository<NodeLimitProvisions> NodeLimitProvisions { get; }
        IRepository<NodeLimits> NodeLimits { get; }
        IRepository<NodeLimitStats> NodeLimitStats { get; }
        IRepository<NodeLimitViolations> NodeLimitViolations { get; }
        IRepository<Nodes> Nodes { get; }
        /// <summary>
        /// Commits all changes to this context
        /// </summary>
        void Commit();
    }
}

/*
 * Hands out repositories for the limit entities and saves their changes, all over the context
 * passed in. This class neither creates nor disposes the context; LimitsDal builds one and uses
 * that same instance both directly and through this class.
 */
using TorneBex;
using TorneBex.Interfaces;
using TxLimits.DAL.Interfaces;

namespace TxLimits.DAL.Implementations
{
    /// <summary>
    /// The limit repositories over one AC_TxLimitsContext; Commit saves their changes together.
    /// </summary>
    class LimitsUnitOfWork : ILimitsUnitOfWork
    {
        private readonly AC_TxLimitsContext _context;

        public LimitsUnitOfWork(AC_TxLimitsContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Each property read builds a new Repository on the shared context, so two reads return
        /// different objects; nothing is cached, and every repository is built on that same
        /// context.
        /// </summary>
        public IRepository<ActivityClassHPathes> ActivityClassHPathes => new Repository<ActivityClassHPathes>(_context);
        public IRepository<ActivityDimensions> ActivityDimensions => new Repository<ActivityDimensions>(_context);
        public IRepository<ClassDetails> ClassDetails => new Repository<ClassDetails>(_context);
        public IRepository<Classes> Classes => new Repository<Classes>(_context);
        public IRepository<ClassHPathes> ClassHPathes => new Repository<ClassHPathes>(_context);
        public IRepository<ClassHPathSpecs> ClassHPathSpecs => new Repository<ClassHPathSpecs>(_context);
        public IRepository<LimitAccrualSteps> LimitAccrualSteps => new Repository<LimitAccrualSteps>(_context);
        public IRepository<LimitDefinitionDetails> LimitDefinitionDetails => new Repository<LimitDefinitionDetails>(_context);
        public IRepository<LimitDefinitions> LimitDefinitions => new Repository<LimitDefinitions>(_context);
        public IRepository<LimitDimensionValues> LimitDimensionValues => new Repository<LimitDimensionValues>(_context);
        public IRepository<LimitPeriodicities> LimitPeriodicities => new Repository<LimitPeriodicities>(_context);
        public IRepository<LimitRuleSteps> LimitRuleSteps => new Repository<LimitRuleSteps>(_context);
        public IRepository<NodeImplicitLimits> NodeImplicitLimits => new Repository<NodeImplicitLimits>(_context);
        public IRepository<NodeLimitArchives> NodeLimitArchives => new Repository<NodeLimitArchives>(_context);
        public IRepository<NodeLimitArchiveStats> NodeLimitArchiveStats => new Repository<NodeLimitArchiveStats>(_context);
        public IRepository<NodeLimitHits> NodeLimitHits => new Repository<NodeLimitHits>(_context);
        public IRepository<NodeLimitProvisions> NodeLimitProvisions => new Repository<NodeLimitProvisions>(_context);
        public IRepository<NodeLimits> NodeLimits => new Repository<NodeLimits>(_context);
        public IRepository<NodeLimitStats> NodeLimitStats => new Repository<NodeLimitStats>(_context);
        public IRepository<NodeLimitViolations> NodeLimitViolations => new Repository<NodeLimitViolations>(_context);
        public IRepository<Nodes> Nodes => new Repository<Nodes>(_context);

        /// <summary>
        /// Calls SaveChanges once on the shared context, so every pending change it tracks is
        /// written together, whichever repository loaded the entity; with no pending changes it
        /// writes nothing.
        /// </summary>
        public void Commit()
        {
            _context.SaveChanges();
        }
    }
}

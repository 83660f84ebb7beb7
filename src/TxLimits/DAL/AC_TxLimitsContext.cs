/*
 * Entity Framework Core context for the limits database, with one DbSet per mapped table or view.
 * A caller either passes options through the options constructor or uses the parameterless
 * constructor and lets OnConfiguring choose a provider. The class is partial, so model mapping and
 * other members may sit in another part of the class. This part only declares the sets and picks a
 * connection when none was given. Since EF Core calls OnConfiguring during context initialization,
 * a missing connection string shows up as an exception when the context is first used, not when it
 * is constructed.
 */
using Microsoft.EntityFrameworkCore;

namespace TxLimits.DAL
{
    public partial class AC_TxLimitsContext : DbContext
    {
        /// <summary>
        /// The null! initializers only silence nullable-reference warnings. DbContext assigns every
        /// public DbSet property when an instance is created, so these are not null at run time.
        /// They are virtual so that a subclass or test double can override them with its own sets.
        /// </summary>
        public virtual DbSet<ActivityClassHPathes> ActivityClassHPathes { get; set; } = null!;
        public virtual DbSet<ActivityDimensions> ActivityDimensions { get; set; } = null!;
        public virtual DbSet<ActivityObjectStatuses> ActivityObjectStatuses { get; set; } = null!;
        public virtual DbSet<ArchiveStatusTransitions> ArchiveStatusTransitions { get; set; } = null!;
        public virtual DbSet<ClassDetails> ClassDetails { get; set; } = null!;
        public virtual DbSet<ClassHPathSpecs> ClassHPathSpecs { get; set; } = null!;
        public virtual DbSet<ClassHPathes> ClassHPathes { get; set; } = null!;
        public virtual DbSet<ClassLogicalClasses> ClassLogicalClasses { get; set; } = null!;
        public virtual DbSet<Classes> Classes { get; set; } = null!;
        public virtual DbSet<ImplicitThresholdDetails> ImplicitThresholdDetails { get; set; } = null!;
        public virtual DbSet<ImplicitThresholds> ImplicitThresholds { get; set; } = null!;
        public virtual DbSet<LimitAccrualSteps> LimitAccrualSteps { get; set; } = null!;
        public virtual DbSet<LimitDefinitionActivityGroups> LimitDefinitionActivityGroups { get; set; } = null!;
        public virtual DbSet<LimitDefinitionDetails> LimitDefinitionDetails { get; set; } = null!;
        public virtual DbSet<LimitDefinitions> LimitDefinitions { get; set; } = null!;
        public virtual DbSet<LimitDimensionValues> LimitDimensionValues { get; set; } = null!;
        public virtual DbSet<LimitPeriodicities> LimitPeriodicities { get; set; } = null!;
        public virtual DbSet<LimitRuleSteps> LimitRuleSteps { get; set; } = null!;
        public virtual DbSet<LogicalClassDetails> LogicalClassDetails { get; set; } = null!;
        public virtual DbSet<LogicalClasses> LogicalClasses { get; set; } = null!;
        public virtual DbSet<NextActivityObjectStatuses> NextActivityObjectStatuses { get; set; } = null!;
        public virtual DbSet<NodeImplicitLimitClasses> NodeImplicitLimitClasses { get; set; } = null!;
        public virtual DbSet<NodeImplicitLimits> NodeImplicitLimits { get; set; } = null!;
        public virtual DbSet<NodeLimitArchiveStats> NodeLimitArchiveStats { get; set; } = null!;
        public virtual DbSet<NodeLimitArchives> NodeLimitArchives { get; set; } = null!;
        public virtual DbSet<NodeLimitHits> NodeLimitHits { get; set; } = null!;
        public virtual DbSet<NodeLimitProvisions> NodeLimitProvisions { get; set; } = null!;
        public virtual DbSet<NodeLimitSettings> NodeLimitSettings { get; set; } = null!;
        public virtual DbSet<NodeLimitStats> NodeLimitStats { get; set; } = null!;
        public virtual DbSet<NodeLimitThresholdDetails> NodeLimitThresholdDetails { get; set; } = null!;
        public virtual DbSet<NodeLimitThresholds> NodeLimitThresholds { get; set; } = null!;
        public virtual DbSet<NodeLimitViolations> NodeLimitViolations { get; set; } = null!;
        public virtual DbSet<NodeLimits> NodeLimits { get; set; } = null!;
        public virtual DbSet<Nodes> Nodes { get; set; } = null!;
        public virtual DbSet<ObjectDetails> ObjectDetails { get; set; } = null!;
        public virtual DbSet<Objects> Objects { get; set; } = null!;
        public virtual DbSet<Periodicities> Periodicities { get; set; } = null!;
        public virtual DbSet<PeriodicityDetails> PeriodicityDetails { get; set; } = null!;
        public virtual DbSet<PeriodicityUnitDetails> PeriodicityUnitDetails { get; set; } = null!;
        public virtual DbSet<PeriodicityUnits> PeriodicityUnits { get; set; } = null!;
        public virtual DbSet<SPLoggerParams> SPLoggerParams { get; set; } = null!;
        public virtual DbSet<SPLogs> SPLogs { get; set; } = null!;
        public virtual DbSet<StatusDetails> StatusDetails { get; set; } = null!;
        public virtual DbSet<Statuses> Statuses { get; set; } = null!;
        public virtual DbSet<SysEventArchive> SysEventArchive { get; set; } = null!;
        public virtual DbSet<SysEventDefinitions> SysEventDefinitions { get; set; } = null!;
        public virtual DbSet<ThresholdEventAttributes> ThresholdEventAttributes { get; set; } = null!;
        public virtual DbSet<ThresholdEvents> ThresholdEvents { get; set; } = null!;
        public virtual DbSet<ThresholdInactiveRanges> ThresholdInactiveRanges { get; set; } = null!;
        public virtual DbSet<ThresholdSysEvents> ThresholdSysEvents { get; set; } = null!;
        public virtual DbSet<ThresholdTemplateDetails> ThresholdTemplateDetails { get; set; } = null!;
        public virtual DbSet<ThresholdTemplates> ThresholdTemplates { get; set; } = null!;
        public virtual DbSet<ThresholdTypeDetails> ThresholdTypeDetails { get; set; } = null!;
        public virtual DbSet<ThresholdTypes> ThresholdTypes { get; set; } = null!;
        public virtual DbSet<TimeZoneDetails> TimeZoneDetails { get; set; } = null!;
        public virtual DbSet<TimeZones> TimeZones { get; set; } = null!;
        public virtual DbSet<TimedPeriodicities> TimedPeriodicities { get; set; } = null!;
        public virtual DbSet<TxDataTypes> TxDataTypes { get; set; } = null!;
        public virtual DbSet<ValidationClasses> ValidationClasses { get; set; } = null!;
        public virtual DbSet<rndview> rndview { get; set; } = null!;

        /// <summary>
        /// With this constructor no options reach the base class, so optionsBuilder is unconfigured
        /// in OnConfiguring. The provider and connection then always come from ConfigSettings or
        /// the environment.
        /// </summary>
        public AC_TxLimitsContext()
        {
        }

        /// <summary>
        /// Used when a host supplies ready-made options, for example from dependency injection. If
        /// those options already name a provider, IsConfigured is true and OnConfiguring leaves
        /// them unchanged.
        /// </summary>
        public AC_TxLimitsContext(DbContextOptions<AC_TxLimitsContext> options) : base(options)
        {
        }

        /// <summary>
        /// EF Core calls this when the context instance is initialized, after any options from the
        /// constructor have been applied. Whatever it sets here takes effect before the first query
        /// or save.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {

            // IsConfigured is false only when no provider has been chosen yet, so the fallback can
            // never replace a host's setting. The order of checks matters. A non-empty
            // DBConnection wins even when the environment variable is also set, and an empty
            // DBConnection counts as unset. For example, DBConnection "" with the variable set
            // selects SQL Server. With both missing, the InvalidOperationException surfaces from
            // the first operation on the context.
            if (!optionsBuilder.IsConfigured)
            {
                // Fallback used when the context was built with the parameterless constructor or
                // with options that name no provider. The configured DBConnection (PostgreSQL) is
                // used when set, else the SQL Server connection string in the environment.
                if (!string.IsNullOrEmpty(ConfigSettings.DBConnection))
                    optionsBuilder.UseNpgsql(ConfigSettings.DBConnection);
                else
                    optionsBuilder.UseSqlServer(System.Environment.GetEnvironmentVariable("AC_TXLIMITS_CONNECTION_STRING")
                    ?? throw new System.InvalidOperationException("Environment variable AC_TXLIMITS_CONNECTION_STRING is not set."));
            }
        }
    }
}

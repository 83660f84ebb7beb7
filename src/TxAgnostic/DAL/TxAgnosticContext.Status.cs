/*
 * Declares the status-area entity sets of the TxAgnosticContext and maps the many-to-many
 * self-link between activity-object statuses. The configuration class is internal, yet
 * OnModelCreating still applies it because it sits in the context's namespace.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace TxAgnostic.DAL
{
    public partial class TxAgnosticContext
    {
        public virtual DbSet<Objects> Objects { get; set; }
        public virtual DbSet<ObjectDetails> ObjectDetails { get; set; }
        public virtual DbSet<Statuses> Statuses { get; set; }
        public virtual DbSet<StatusDetails> StatusDetails { get; set; }
        public virtual DbSet<ActivityObjectStatuses> ActivityObjectStatuses { get; set; }
        public virtual DbSet<NextActivityObjectStatuses> NextActivityObjectStatuses { get; set; }
        public virtual DbSet<ArchiveStatusTransitions> ArchiveStatusTransitions { get; set; }
    }

    /// <summary>
    /// The next-status links of an activity-object status go through NextActivityObjectStatuses.
    /// </summary>
    internal class ActivityObjectStatusesConfiguration : IEntityTypeConfiguration<ActivityObjectStatuses>
    {
        /// <summary>
        /// Each NextActivityObjectStatuses row joins a from-status to a to-status.
        /// ActivityObjectStatuses1 lists the statuses reached from this one, where it is the
        /// FromActivityObjectStatusId. ActivityObjectStatuses2 lists the statuses that lead to it.
        /// Both navigations point at the same type, so EF needs this to pair them and to know which
        /// key is which.
        /// </summary>
        public void Configure(EntityTypeBuilder<ActivityObjectStatuses> builder)
        {
            builder.HasMany(e => e.ActivityObjectStatuses1).WithMany(e => e.ActivityObjectStatuses2)
                .UsingEntity<NextActivityObjectStatuses>(
                    r => r.HasOne<ActivityObjectStatuses>().WithMany().HasForeignKey(e => e.ToActivityObjectStatusId),
                    l => l.HasOne<ActivityObjectStatuses>().WithMany().HasForeignKey(e => e.FromActivityObjectStatusId));
        }
    }
}

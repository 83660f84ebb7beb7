using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// Relationships of the SFM area that conventions do not find: the *Id foreign keys are named
    /// after the singular, and the SFM-minor and minor-action links are many-to-many through their
    /// own link tables. A major cannot be deleted while an SFM uses it.
    /// </summary>
    public class SfmConfiguration : IEntityTypeConfiguration<Sfm>, IEntityTypeConfiguration<MajorRetCodes>,
        IEntityTypeConfiguration<MinorRetCodes>, IEntityTypeConfiguration<ActionCodes>
    {
        public void Configure(EntityTypeBuilder<Sfm> builder)
        {
            builder.HasOne(e => e.MajorRetCodes).WithMany().HasForeignKey(e => e.MajorRetCodeId).OnDelete(DeleteBehavior.Restrict);
            builder.HasMany(e => e.MinorRetCodes).WithMany().UsingEntity<SfmMinorRetCodes>(
                r => r.HasOne<MinorRetCodes>().WithMany().HasForeignKey(e => e.MinorRetCodeId),
                l => l.HasOne<Sfm>().WithMany().HasForeignKey(e => e.SfmId),
                j => j.HasKey(e => e.Id));
        }

        public void Configure(EntityTypeBuilder<MajorRetCodes> builder)
        {
            builder.HasMany(e => e.MajorRetCodeDetails).WithOne().HasForeignKey(e => e.MajorRetCodeId);
        }

        public void Configure(EntityTypeBuilder<MinorRetCodes> builder)
        {
            builder.HasMany(e => e.MinorRetCodeDetails).WithOne().HasForeignKey(e => e.MinorRetCodeId);
            builder.HasMany(e => e.ActionCodes).WithMany().UsingEntity<MinorRetCodeActions>(
                r => r.HasOne<ActionCodes>().WithMany().HasForeignKey(e => e.ActionCodeId),
                l => l.HasOne<MinorRetCodes>().WithMany().HasForeignKey(e => e.MinorRetCodeId),
                j => j.HasKey(e => e.Id));
        }

        public void Configure(EntityTypeBuilder<ActionCodes> builder)
        {
            builder.HasMany(e => e.ActionCodeDetails).WithOne().HasForeignKey(e => e.ActionCodeId);
        }
    }
}

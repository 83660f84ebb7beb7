/*
 * Adds the SFM-area entity sets to the TxAgnosticContext. Their relationships are set in
 * SfmConfiguration, which OnModelCreating applies together with the other configurations in this
 * namespace.
 */
using Microsoft.EntityFrameworkCore;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The SFM area: SFMs, major and minor return codes, actions, their details and links.
    /// </summary>
    public partial class TxAgnosticContext
    {
        public virtual DbSet<Sfm> Sfm { get; set; }
        public virtual DbSet<MajorRetCodes> MajorRetCodes { get; set; }
        public virtual DbSet<MajorRetCodeDetails> MajorRetCodeDetails { get; set; }
        public virtual DbSet<MinorRetCodes> MinorRetCodes { get; set; }
        public virtual DbSet<MinorRetCodeDetails> MinorRetCodeDetails { get; set; }
        public virtual DbSet<ActionCodes> ActionCodes { get; set; }
        public virtual DbSet<ActionCodeDetails> ActionCodeDetails { get; set; }
        /// <summary>
        /// The two link tables have sets of their own, so their rows can be queried and edited
        /// directly as well as through the many-to-many navigations.
        /// </summary>
        public virtual DbSet<MinorRetCodeActions> MinorRetCodeActions { get; set; }
        public virtual DbSet<SfmMinorRetCodes> SfmMinorRetCodes { get; set; }
    }
}

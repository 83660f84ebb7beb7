/*
 * Declares the app-canvas entity sets of the TxAgnosticContext: applications, their versions and
 * releases with release methods, methods, activity types, activities and activity groups, each
 * with per-language details where they have texts, plus group links and contexts. These are the
 * entity kinds AppCanvas.AppCanvasUpdate builds from a request before handing them to the data
 * layer.
 */
using Microsoft.EntityFrameworkCore;

namespace TxAgnostic.DAL
{
    public partial class TxAgnosticContext
    {
        public virtual DbSet<Applications> Applications { get; set; }
        public virtual DbSet<ApplicationDetails> ApplicationDetails { get; set; }
        public virtual DbSet<AppVersions> AppVersions { get; set; }
        public virtual DbSet<AppVersionDetails> AppVersionDetails { get; set; }
        public virtual DbSet<AppReleases> AppReleases { get; set; }
        public virtual DbSet<AppReleaseMethods> AppReleaseMethods { get; set; }
        public virtual DbSet<Methods> Methods { get; set; }
        public virtual DbSet<ActivityTypes> ActivityTypes { get; set; }
        public virtual DbSet<ActivityTypeDetails> ActivityTypeDetails { get; set; }
        public virtual DbSet<Activities> Activities { get; set; }
        public virtual DbSet<ActivityDetails> ActivityDetails { get; set; }
        public virtual DbSet<ActivityGroups> ActivityGroups { get; set; }
        public virtual DbSet<ActivityGroupDetails> ActivityGroupDetails { get; set; }
        public virtual DbSet<ActivityGroupActivities> ActivityGroupActivities { get; set; }
        /// <summary>
        /// In AppCanvasUpdate, one Contexts entity is built for each config of an activity, taking
        /// the config's Context value as its Tag.
        /// </summary>
        public virtual DbSet<Contexts> Contexts { get; set; }
    }
}

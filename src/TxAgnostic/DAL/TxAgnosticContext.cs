using Microsoft.EntityFrameworkCore;
using TxAgnostic.Service;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The TxAgnostic database. Its entity sets are declared in the partial files beside this one,
    /// one per area (SFM, status, lists, validation, periodicities, app canvas).
    /// </summary>
    public partial class TxAgnosticContext : DbContext
    {
        private readonly string _connectionString;

        public TxAgnosticContext(string connectionString = null)
        {
            _connectionString = string.IsNullOrEmpty(connectionString) ? ConfigSettings.DBConnection : connectionString;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
                optionsBuilder.UseNpgsql(_connectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(TxAgnosticContext).Assembly, t => t.Namespace == typeof(TxAgnosticContext).Namespace);
        }
    }
}

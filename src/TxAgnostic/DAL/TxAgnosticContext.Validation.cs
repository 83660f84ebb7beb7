/*
 * Adds the validation and periodicity entity sets to the TxAgnosticContext. Their relationships
 * come from ForeignKey attributes on the entity classes, such as
 * ValidationClassDetails.ValidationClassId and TimedPeriodicities.PeriodicityId.
 */
using Microsoft.EntityFrameworkCore;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// Validation classes, data types and data validations; periodicities and their units.
    /// </summary>
    public partial class TxAgnosticContext
    {
        public virtual DbSet<ValidationClasses> ValidationClasses { get; set; }
        public virtual DbSet<ValidationClassDetails> ValidationClassDetails { get; set; }
        public virtual DbSet<TxDataTypes> TxDataTypes { get; set; }
        public virtual DbSet<DataValidations> DataValidations { get; set; }
        public virtual DbSet<Periodicities> Periodicities { get; set; }
        public virtual DbSet<PeriodicityDetails> PeriodicityDetails { get; set; }
        /// <summary>
        /// Each unit names its SQL date part in SQLUnit, with per-language texts in
        /// PeriodicityUnitDetails.
        /// </summary>
        public virtual DbSet<PeriodicityUnits> PeriodicityUnits { get; set; }
        public virtual DbSet<PeriodicityUnitDetails> PeriodicityUnitDetails { get; set; }
        public virtual DbSet<TimedPeriodicities> TimedPeriodicities { get; set; }
    }
}

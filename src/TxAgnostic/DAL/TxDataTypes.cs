/*
 * Describes one data type by name and by the matching type name in C#, several SQL dialects and
 * XSD, with optional length, precision and scale. Validation classes refer to it through their
 * optional TxDataTypeId.
 */
using System.Collections.Generic;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A data type with its name in C# (TypeCS) and in the databases and XSD.
    /// </summary>
    public class TxDataTypes : IEntity
    {
        /// <summary>
        /// Starts as an empty set, so a new data type can take validation classes without a null
        /// check.
        /// </summary>
        public TxDataTypes()
        {
            this.ValidationClasses = new HashSet<ValidationClasses>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? MaxLength { get; set; }
        public int? Precision { get; set; }
        public int? Scale { get; set; }
        public string TypeCS { get; set; }
        public string TypeMYSQL { get; set; }
        public string TypeMSSQL { get; set; }
        public string TypeORACLE { get; set; }
        public string TypeACCESS { get; set; }
        public string TypeSYBASE { get; set; }
        public string TypePOSTGRES { get; set; }
        public string TypeXSD { get; set; }
        public string TypeTSQL { get; set; }
        public byte[] RowVersion { get; set; }

        public virtual ICollection<ValidationClasses> ValidationClasses { get; set; }
    }
}

using System.Collections.Generic;
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A rule a value must meet: its data type, a regular expression and lower and upper bounds
    /// (on the value for numbers, on the length for text). Texts per language in
    /// ValidationClassDetails.
    /// </summary>
    public class ValidationClasses : IEntity
    {
        public ValidationClasses()
        {
            this.ValidationClassDetails = new HashSet<ValidationClassDetails>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }
        public int? TxDataTypeId { get; set; }
        public decimal? MinBoundValue { get; set; }
        public decimal? MaxBoundValue { get; set; }
        public string RegEx { get; set; }
        public byte[] RowVersion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TxDataTypeId")]
        public virtual TxDataTypes TxDataTypes { get; set; }
        public virtual ICollection<ValidationClassDetails> ValidationClassDetails { get; set; }
    }
}

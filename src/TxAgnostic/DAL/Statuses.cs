/*
 * One status of an object, optionally flagged as a starting or ending status, with its
 * per-language texts and the activity-object statuses that use it.
 */
namespace TxAgnostic.DAL
{
    /// <summary>
    /// A status value an object can take.
    /// </summary>
    public class Statuses
    {
        public int Id { get; set; }
        public int ObjectId { get; set; }
        public string Value { get; set; }
        public string Tag { get; set; }
        public bool? IsStartingStatus { get; set; }
        public bool? IsEndingStatus { get; set; }

        /// <summary>
        /// ObjectId does not follow the navigation-name-plus-Id pattern, so the attribute ties it
        /// to Objects.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ObjectId))]
        public virtual Objects Objects { get; set; }
        /// <summary>
        /// Both collections start empty rather than null, so a new status can take details and
        /// activity statuses without a null check.
        /// </summary>
        public virtual List<StatusDetails> StatusDetails { get; set; } = new List<StatusDetails>();
        public virtual List<ActivityObjectStatuses> ActivityObjectStatuses { get; set; } = new List<ActivityObjectStatuses>();
    }
}

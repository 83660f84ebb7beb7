/*
 * Holds one status's short name, long name and description in one language, tied to its Statuses
 * row through StatusId.
 */
namespace TxAgnostic.DAL
{
    public class StatusDetails
    {
        public int Id { get; set; }
        public int StatusId { get; set; }
        public string LanguageCode { get; set; }
        public string ShortName { get; set; }
        public string LongName { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// StatusId does not match the navigation name plus "Id", so the attribute names it as this
        /// navigation's key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(StatusId))]
        public virtual Statuses Statuses { get; set; }
    }
}

/*
 * Holds, per language, the name of one validation class, its data-entry and failure messages with
 * their help texts, and a readable description of its regular expression.
 */
using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The texts of one validation class in one language.
    /// </summary>
    public class ValidationClassDetails : IEntity
    {
        public int Id { get; set; }
        public int ValidationClassId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string DataEntryMsg { get; set; }
        public string DataEntryMsgHelp { get; set; }
        public string ValFailureMsg { get; set; }
        public string ValFailureMsgHelp { get; set; }
        public string RegExDescription { get; set; }
        public byte[] RowVersion { get; set; }

        /// <summary>
        /// The navigation name ValidationClasses plus "Id" would not match ValidationClassId, so
        /// the attribute ties the column to it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ValidationClassId")]
        public virtual ValidationClasses ValidationClasses { get; set; }
    }
}

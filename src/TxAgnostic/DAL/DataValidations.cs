using TorneBex.Domain;

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A named set of checks on an XML payload. Attributes holds the list of
    /// TxAgnostic.Contracts.ValidationAttribute as JSON: each names the XPath of a field and the
    /// validation class its value must meet.
    /// </summary>
    public class DataValidations : IEntity
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public string Attributes { get; set; }
        public byte[] RowVersion { get; set; }
    }
}

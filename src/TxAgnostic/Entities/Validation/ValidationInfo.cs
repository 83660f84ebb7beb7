namespace TxAgnostic.Entities.Validation
{
    /// <summary>
    /// The outcome of checking one field of a payload against its validation class.
    /// </summary>
    public class ValidationInfo
    {
        public string FieldName { get; set; }
        public string XPath { get; set; }
        public int? ListIndex { get; set; }
        public string ValidationClassTag { get; set; }
        public string Content { get; set; }
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }
}

namespace TxAgnostic.DAL
{
    /// <summary>
    /// The message and description of a minor return code in one language.
    /// </summary>
    public class MinorRetCodeDetails
    {
        public int Id { get; set; }
        public int MinorRetCodeId { get; set; }
        public string LanguageCode { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
    }
}

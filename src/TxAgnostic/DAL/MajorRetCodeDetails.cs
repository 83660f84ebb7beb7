namespace TxAgnostic.DAL
{
    /// <summary>
    /// The message and description of a major return code in one language.
    /// </summary>
    public class MajorRetCodeDetails
    {
        public int Id { get; set; }
        public int MajorRetCodeId { get; set; }
        public string LanguageCode { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
    }
}

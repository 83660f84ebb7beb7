namespace TxAgnostic.DAL
{
    /// <summary>
    /// The name and description of an action in one language.
    /// </summary>
    public class ActionCodeDetails
    {
        public int Id { get; set; }
        public int ActionCodeId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}

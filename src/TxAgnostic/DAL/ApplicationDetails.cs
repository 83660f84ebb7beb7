/*
 * A per-language name of an application: ApplicationId links each row to its parent Applications
 * row.
 */
namespace TxAgnostic.DAL
{
    public class ApplicationDetails
    {
        public int Id { get; set; }
        public int ApplicationId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }

        public virtual Applications Application { get; set; }
    }
}

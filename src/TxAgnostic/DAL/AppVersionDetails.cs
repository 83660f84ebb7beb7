/*
 * The name of an application version in one language, with a navigation back to the version.
 */
namespace TxAgnostic.DAL
{
    public class AppVersionDetails
    {
        public int Id { get; set; }
        public int AppVersionId { get; set; }
        public string LanguageCode { get; set; }
        public string Name { get; set; }

        public virtual AppVersions AppVersion { get; set; }
    }
}

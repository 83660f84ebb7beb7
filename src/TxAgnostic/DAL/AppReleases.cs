namespace TxAgnostic.DAL
{
    /// <summary>
    /// A release of an application version. ExtRefId is the release id the clients send
    /// (AppReleaseId); Id is this database's own key.
    /// </summary>
    public class AppReleases
    {
        public int Id { get; set; }
        public int ExtRefId { get; set; }
        public int AppVersionId { get; set; }

        public virtual AppVersions AppVersion { get; set; }
        public virtual List<AppReleaseMethods> AppReleaseMethods { get; set; } = new List<AppReleaseMethods>();
    }
}

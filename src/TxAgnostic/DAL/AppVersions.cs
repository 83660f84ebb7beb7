namespace TxAgnostic.DAL
{
    /// <summary>
    /// A version of an application; its releases are the ones clients run.
    /// </summary>
    public class AppVersions
    {
        public int Id { get; set; }
        public int ApplicationId { get; set; }
        public string VersionNumber { get; set; }

        public virtual Applications Application { get; set; }
        public virtual List<AppVersionDetails> AppVersionDetails { get; set; } = new List<AppVersionDetails>();
        public virtual List<AppReleases> AppReleases { get; set; } = new List<AppReleases>();
    }
}

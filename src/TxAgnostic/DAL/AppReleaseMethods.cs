namespace TxAgnostic.DAL
{
    /// <summary>
    /// A method a release may call, with the url it calls it on.
    /// </summary>
    public class AppReleaseMethods
    {
        public int Id { get; set; }
        public int AppReleaseId { get; set; }
        public int MethodId { get; set; }
        public string Url { get; set; }

        public virtual AppReleases AppRelease { get; set; }
        public virtual Methods Method { get; set; }
    }
}

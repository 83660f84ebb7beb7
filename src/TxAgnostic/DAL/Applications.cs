namespace TxAgnostic.DAL
{
    /// <summary>
    /// An application of the app canvas, with its versions and the activities it may run.
    /// </summary>
    public class Applications
    {
        public int Id { get; set; }
        public string Tag { get; set; }

        public virtual List<ApplicationDetails> ApplicationDetails { get; set; } = new List<ApplicationDetails>();
        public virtual List<AppVersions> AppVersions { get; set; } = new List<AppVersions>();
        public virtual List<Activities> Activities { get; set; } = new List<Activities>();
    }
}

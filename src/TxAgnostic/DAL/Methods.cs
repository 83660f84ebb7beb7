namespace TxAgnostic.DAL
{
    /// <summary>
    /// A service method, and the activities that may be run through it.
    /// </summary>
    public class Methods
    {
        public int Id { get; set; }
        public string Tag { get; set; }

        public virtual List<Activities> Activities { get; set; } = new List<Activities>();
        public virtual List<AppReleaseMethods> AppReleaseMethods { get; set; } = new List<AppReleaseMethods>();
    }
}

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A major return code, with its text in each language in MajorRetCodeDetails.
    /// </summary>
    public class MajorRetCodes
    {
        public MajorRetCodes()
        {
            MajorRetCodeDetails = new HashSet<MajorRetCodeDetails>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }

        public virtual ICollection<MajorRetCodeDetails> MajorRetCodeDetails { get; set; }
    }
}

namespace TxAgnostic.DAL
{
    /// <summary>
    /// A minor return code, with its text in each language and the actions linked to it through
    /// MinorRetCodeActions.
    /// </summary>
    public class MinorRetCodes
    {
        public MinorRetCodes()
        {
            MinorRetCodeDetails = new HashSet<MinorRetCodeDetails>();
            ActionCodes = new HashSet<ActionCodes>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }

        public virtual ICollection<MinorRetCodeDetails> MinorRetCodeDetails { get; set; }
        public virtual ICollection<ActionCodes> ActionCodes { get; set; }
    }
}

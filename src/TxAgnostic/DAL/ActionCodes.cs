namespace TxAgnostic.DAL
{
    /// <summary>
    /// An action a client can take on a minor return code, with its text in each language.
    /// </summary>
    public class ActionCodes
    {
        public ActionCodes()
        {
            ActionCodeDetails = new HashSet<ActionCodeDetails>();
        }

        public int Id { get; set; }
        public string Tag { get; set; }

        public virtual ICollection<ActionCodeDetails> ActionCodeDetails { get; set; }
    }
}

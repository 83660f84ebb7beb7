namespace TxAgnostic.DAL
{
    /// <summary>
    /// An object whose rows carry a status (a table of some service's database).
    /// </summary>
    public class Objects
    {
        public int Id { get; set; }
        public string TableName { get; set; }
        public string Tag { get; set; }
        public string TxSchema { get; set; }

        public virtual List<ObjectDetails> ObjectDetails { get; set; } = new List<ObjectDetails>();
    }
}

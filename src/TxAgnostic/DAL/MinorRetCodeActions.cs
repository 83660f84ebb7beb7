namespace TxAgnostic.DAL
{
    /// <summary>
    /// Links a minor return code to an action (MinorRetCodes.ActionCodes).
    /// </summary>
    public class MinorRetCodeActions
    {
        public int Id { get; set; }
        public int MinorRetCodeId { get; set; }
        public int ActionCodeId { get; set; }
    }
}

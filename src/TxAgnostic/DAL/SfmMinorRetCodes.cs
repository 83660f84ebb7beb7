namespace TxAgnostic.DAL
{
    /// <summary>
    /// Links an SFM to a minor return code (Sfm.MinorRetCodes).
    /// </summary>
    public class SfmMinorRetCodes
    {
        public int Id { get; set; }
        public int SfmId { get; set; }
        public int MinorRetCodeId { get; set; }
    }
}

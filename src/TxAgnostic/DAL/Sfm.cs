namespace TxAgnostic.DAL
{
    /// <summary>
    /// A service failure mode: the constant a service answers with, its major return code and the
    /// minor return codes (through SfmMinorRetCodes) that tell the client what happened.
    /// </summary>
    public class Sfm
    {
        public Sfm()
        {
            MinorRetCodes = new HashSet<MinorRetCodes>();
        }

        public int Id { get; set; }
        public string Constant { get; set; }
        public int MajorRetCodeId { get; set; }
        public int BackendId { get; set; }
        public string BackendTag { get; set; }
        public int? MethodId { get; set; }

        public virtual MajorRetCodes MajorRetCodes { get; set; }
        public virtual ICollection<MinorRetCodes> MinorRetCodes { get; set; }
    }
}

namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    /// <summary>
    /// An activity of an application, with the methods it may be run through.
    /// </summary>
    public class MethodActivityDto
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public string ApplicationTag { get; set; }
        public string ActivityTypeTag { get; set; }
        public string LimitSysEvent { get; set; }
        public List<string> MethodTags { get; set; }
    }
}

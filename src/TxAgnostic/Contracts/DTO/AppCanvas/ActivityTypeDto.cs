namespace TxAgnostic.Contracts.DTO.AppCanvas
{
    /// <summary>
    /// An activity type; ParentTag is null for a root type.
    /// </summary>
    public class ActivityTypeDto
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public string ParentTag { get; set; }
    }
}

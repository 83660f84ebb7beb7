namespace TxAgnostic.Service.Entities
{
    /// <summary>
    /// A validated activity, as AppCanvasUtils.ValidateAppCanvasActivity returns it.
    /// </summary>
    public class Activity
    {
        public string Tag { get; set; }
        public string ActivityTypeTag { get; set; }
        public string ActivityTypeTagChain { get; set; }
        public List<string> ActivityGroupTags { get; set; }
        public string LimitSysEventName { get; set; }
    }
}

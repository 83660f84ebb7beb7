using System.Collections.Generic;

namespace TxAgnostic.Entities.Status.ManageStatuses
{
    /// <summary>
    /// An activity-object status given by tags, with the tags of the statuses that may follow it.
    /// </summary>
    public class ManageActivityValidStatusesReq
    {
        public string ActivityTag { get; set; }
        public string Context { get; set; }
        public string ScenarioTag { get; set; }
        public string ObjectTag { get; set; }
        public string StatusTag { get; set; }
        public bool IsValid { get; set; }
        public List<string> NextStatusTags { get; set; }
    }
}

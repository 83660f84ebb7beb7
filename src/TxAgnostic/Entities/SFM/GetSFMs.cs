using System.Collections.Generic;

namespace TxAgnostic.Entities.SFM.GetSFMs
{
    /// <summary>
    /// In-process result of ISfm.GetSFMs: an SFM with its codes named by tag.
    /// </summary>
    public class SFM
    {
        public int Id { get; set; }
        public string SfmTag { get; set; }
        public int BackendId { get; set; }
        public string BackendTag { get; set; }
        public string MajorTag { get; set; }
        public List<Minor> Minors { get; set; }
    }

    public class Minor
    {
        public string MinorTag { get; set; }
        public List<string> ActionTags { get; set; }
    }
}

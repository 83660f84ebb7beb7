using System.Collections.Generic;

namespace TxAgnostic.Entities.SFM.ManageSFMs
{
    /// <summary>
    /// In-process input of ISfm.ManageSFM: an SFM named by its tag (the constant), with its major
    /// and minor return codes named by tag. Created when the tag is new, updated otherwise.
    /// </summary>
    public class SFM
    {
        public string SfmTag { get; set; }
        public int BackendId { get; set; }
        public string BackendTag { get; set; }
        public string MajorTag { get; set; }
        public List<string> MinorTags { get; set; }
    }

    /// <summary>
    /// In-process input of ISfm.ManageMajor; the texts are those of the CommonPack's language.
    /// </summary>
    public class MajorRetCode
    {
        public string MajorTag { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// In-process input of ISfm.ManageMinor; the texts are those of the CommonPack's language and
    /// the actions are named by tag.
    /// </summary>
    public class MinorRetCode
    {
        public string MinorTag { get; set; }
        public string Message { get; set; }
        public string Description { get; set; }
        public List<string> ActionTags { get; set; }
    }

    /// <summary>
    /// In-process input of ISfm.ManageAction; the texts are those of the CommonPack's language.
    /// </summary>
    public class ActionCode
    {
        public string ActionTag { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}

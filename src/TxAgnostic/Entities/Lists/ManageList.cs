using System.Collections.Generic;

namespace TxAgnostic.Entities.Lists.ManageList
{
    /// <summary>
    /// A list as given to IList.ManageList: created when its Tag is new, updated otherwise. Names
    /// and descriptions are in the CommonPack's language.
    /// </summary>
    public class List
    {
        public string Tag { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? TxDataTypeId { get; set; }
        public string Status { get; set; }
        public List<ListItem> ListItems { get; set; }
    }

    /// <summary>
    /// An item of the managed list, matched to a stored item by its Value.
    /// </summary>
    public class ListItem
    {
        public string Value { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string Status { get; set; }
        public List<string> Tags { get; set; }
    }
}

/*
 * Read-side shapes of a list and its items, with ids, tag or value, texts and status as strings. A
 * list carries its items inline, so one List object holds the whole list.
 */
using System.Collections.Generic;

namespace TxAgnostic.Entities.Lists.GetLists
{
    /// <summary>
    /// A list as returned by IList.GetList and GetLists: texts in the CommonPack's language.
    /// </summary>
    public class List
    {
        public int Id { get; set; }
        public string Tag { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? TxDataTypeId { get; set; }
        public string Status { get; set; }
        public List<ListItem> ListItems { get; set; }
    }

    /// <summary>
    /// An item of a returned list; unlike the ManageList item, it carries its stored Id.
    /// </summary>
    public class ListItem
    {
        public int Id { get; set; }
        public string Value { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string LongDescription { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Plain tag strings, not tag entities.
        /// </summary>
        public List<string> Tags { get; set; }
    }
}

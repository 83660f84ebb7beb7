using System.Collections.Generic;
using System.Xml.Serialization;

namespace TxLimits.Service.Entities.SPInput
{
    /// <summary>
    /// Reusable class for defining input structure containing NodeTags
    /// </summary>
    public class NodeTags
    {
        /// <summary>
        /// XmlElement serializes each tag as a repeated NodeTag element with no wrapping list
        /// element.
        /// </summary>
        [XmlElement("NodeTag")]
        public List<string> NodeTag { get; set; }
    }
}

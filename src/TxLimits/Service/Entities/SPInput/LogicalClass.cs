/*
 * Input pairing a logical class tag with its NodeTags list.
 */
using System.Xml.Serialization;

namespace TxLimits.Service.Entities.SPInput
{
    public class LogicalClass
    {
        public string LogicalClassTag { get; set; }
        public NodeTags NodeTags { get; set; }
    }
}

/*
 * XML wrapper whose MetricPeriodicity list maps to repeated MetricPeriodicity elements, with no
 * nested list element around them.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TxLimits.Service.Entities.SPResults
{
    public class MetricPeriodicities
    {
        [XmlElement("MetricPeriodicity")]
        public List<MetricPeriodicity> MetricPeriodicity { get; set; }
    }

}

using System.Collections.Generic;
using System.ServiceModel;
using TxLimits.Service.Entities.SPInput;

namespace TxLimits.Contracts.Requests
{
    /// <summary>
    /// Check, accrue, reverse and cancel of the limits of one activity. The operation gives the
    /// action; DimensionsString carries the dimension values as XML, e.g.
    /// &lt;Dimensions&gt;&lt;SysEventId&gt;..&lt;/SysEventId&gt;&lt;Amount&gt;100&lt;/Amount&gt;&lt;/Dimensions&gt;.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class LimitRequest
    {
        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string ActivityTag { get; set; }

        [MessageBodyMember]
        public string Context { get; set; }

        [MessageBodyMember]
        public string LimitTicket { get; set; }

        [MessageBodyMember]
        public string DimensionsString { get; set; }

        [MessageBodyMember]
        public string RequestToken { get; set; }
    }

    /// <summary>
    /// Limit definitions with their node limits, for the node tags of each logical class.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class GetLimitDataRequest
    {
        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public List<LogicalClass> LogicalClasses { get; set; }

        [MessageBodyMember]
        public string RequestToken { get; set; }
    }

    /// <summary>
    /// Consumption and statistics of one limit definition for a node, in the periods of each
    /// periodicity asked for.
    /// </summary>
    [MessageContract(IsWrapped = true)]
    public class GetMetricDataRequest
    {
        [MessageBodyMember]
        public string LanguageCode { get; set; }

        [MessageBodyMember]
        public string MetricDefinitionTag { get; set; }

        [MessageBodyMember]
        public string NodeTag { get; set; }

        [MessageBodyMember]
        public List<GetDataPeriodicitiesDto> Periodicities { get; set; }

        [MessageBodyMember]
        public string RequestToken { get; set; }
    }

    [MessageContract(IsWrapped = true)]
    public class PurgeLimitTicketsRequest
    {
        [MessageBodyMember]
        public string RequestToken { get; set; }
    }
}

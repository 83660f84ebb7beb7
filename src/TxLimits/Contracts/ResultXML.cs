/*
 * Top-level result of a limits call: a LimitTicket, a count of nodes created, a processing time in
 * milliseconds, an overall violation flag and a list of LimitResult entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "ResultXML", Namespace = "http://privifen.com/TxLimits")]
    public class ResultXML
    {
        [DataMember]
        public string LimitTicket { get; set; }

        [DataMember]
        public int NodesCreated { get; set; }

        [DataMember]
        public int ProcessingTimeMSecs { get; set; }

        /// <summary>
        /// HasViolation is set independently of the IsViolation flags in LimitResults, and this
        /// contract does not derive one from the other.
        /// </summary>
        [DataMember]
        public bool HasViolation { get; set; }

        [DataMember]
        public List<LimitResult> LimitResults { get; set; }
    }
}

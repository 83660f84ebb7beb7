/*
 * Records a provisional amount held against a node limit for one event, with a LimitTicket, an
 * expiry date and a status.
 */
using System;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimitProvisions", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitProvisionsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int NodeLimitId { get; set; }
        [DataMember]
        public string SysEventId { get; set; }
        [DataMember]
        public string SysEventName { get; set; }
        [DataMember]
        public DateTime SysEventDate { get; set; }
        [DataMember]
        public string LimitTicket { get; set; }
        /// <summary>
        /// ExpiryDate and ProvisionalValue are non-nullable, so missing elements deserialize to
        /// DateTime.MinValue and 0 rather than null.
        /// </summary>
        [DataMember]
        public DateTime ExpiryDate { get; set; }
        [DataMember]
        public decimal ProvisionalValue { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// RowVersion lacks DataMember and stays off the wire.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public NodeLimitsDto? NodeLimits { get; set; }
    }
}

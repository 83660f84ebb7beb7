/*
 * Holds an implicit limit for a node under one limit periodicity, with an optional value and top
 * ceiling, a status, creating and updating user ids and dates, and references to the periodicity,
 * the node, related node limits and a list of classes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeImplicitLimits", Namespace = "http://privifen.com/TxLimits")]
    public class NodeImplicitLimitsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitPeriodicityId { get; set; }
        [DataMember]
        public int NodeId { get; set; }
        /// <summary>
        /// Value and TopCeiling are nullable decimals, so a missing element yields null rather than
        /// 0, and any comparison against them must handle null.
        /// </summary>
        [DataMember]
        public decimal? Value { get; set; }
        [DataMember]
        public decimal? TopCeiling { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int CreatedByUserId { get; set; }
        [DataMember]
        public DateTime CreateDate { get; set; }
        [DataMember]
        public int? LastUpdatedByUserId { get; set; }
        [DataMember]
        public DateTime? LastUpdatedDate { get; set; }
        /// <summary>
        /// RowVersion lacks DataMember and never crosses the wire.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public LimitPeriodicitiesDto? LimitPeriodicities { get; set; }
        [DataMember]
        public NodesDto? Nodes { get; set; }
        /// <summary>
        /// NodeLimitsDto points back here through NodeImplicitLimitId and NodeImplicitLimits, so
        /// filling both directions makes a cycle that serializes only with reference preservation.
        /// </summary>
        [DataMember]
        public List<NodeLimitsDto>? NodeLimits { get; set; }
        [DataMember]
        public List<ClassesDto>? Classes { get; set; }
    }
}

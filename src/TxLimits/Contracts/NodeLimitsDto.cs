/*
 * Holds a node's limit under one limit periodicity and is the hub of the node-limit graph. It
 * carries the limit value and consumption, optional period bounds and last event and reset dates,
 * a status, and lists of archives, hits, provisions, statistics and violations, each of which
 * links back here through NodeLimitId. Each of those child types also has an optional NodeLimits
 * back-reference, so one direction should be left empty when sending unless object references are
 * preserved.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "NodeLimits", Namespace = "http://privifen.com/TxLimits")]
    public class NodeLimitsDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int LimitPeriodicityId { get; set; }
        [DataMember]
        public int NodeId { get; set; }
        /// <summary>
        /// The contract does not tie IsExplicit to whether NodeImplicitLimitId is set, so the flag
        /// and the id can disagree.
        /// </summary>
        [DataMember]
        public bool IsExplicit { get; set; }
        [DataMember]
        public int? NodeImplicitLimitId { get; set; }
        /// <summary>
        /// LimitValue and Consumption are non-nullable, so a missing element gives 0, and no
        /// remaining amount is carried: a limit of 1000 with consumption 400 is sent as those two
        /// numbers only.
        /// </summary>
        [DataMember]
        public decimal LimitValue { get; set; }
        [DataMember]
        public decimal Consumption { get; set; }
        /// <summary>
        /// These bounds are nullable, unlike those on NodeLimitArchivesDto and LimitResult, so code
        /// copying into those types must supply a value when they are null.
        /// </summary>
        [DataMember]
        public DateTime? StartOfPeriod { get; set; }
        [DataMember]
        public DateTime? EndOfPeriod { get; set; }
        [DataMember]
        public string LastSysEventId { get; set; }
        [DataMember]
        public DateTime? LastSysEventDate { get; set; }
        [DataMember]
        public DateTime? LastResetDate { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// RowVersion lacks DataMember and so is left out of the contract.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public LimitPeriodicitiesDto? LimitPeriodicities { get; set; }
        [DataMember]
        public NodeImplicitLimitsDto? NodeImplicitLimits { get; set; }
        [DataMember]
        public List<NodeLimitArchivesDto>? NodeLimitArchives { get; set; }
        [DataMember]
        public List<NodeLimitHitsDto>? NodeLimitHits { get; set; }
        [DataMember]
        public List<NodeLimitProvisionsDto>? NodeLimitProvisions { get; set; }
        [DataMember]
        public NodesDto? Nodes { get; set; }
        [DataMember]
        public List<NodeLimitStatsDto>? NodeLimitStats { get; set; }
        [DataMember]
        public List<NodeLimitViolationsDto>? NodeLimitViolations { get; set; }
    }
}

/*
 * Represents a node with an optional parent id, a class id, optional external id and tag, and an
 * optional HLevel, linked to its class, its implicit limits, its node limits and to other nodes of
 * the same type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "Nodes", Namespace = "http://privifen.com/TxLimits")]
    public class NodesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int? ParentNodeId { get; set; }
        [DataMember]
        public int ClassId { get; set; }
        [DataMember]
        public string? ExtId { get; set; }
        [DataMember]
        public string? ExtTag { get; set; }
        [DataMember]
        public short? HLevel { get; set; }
        /// <summary>
        /// Not a DataMember, so RowVersion never crosses the wire.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public ClassesDto? Classes { get; set; }
        [DataMember]
        public List<NodeImplicitLimitsDto>? NodeImplicitLimits { get; set; }
        [DataMember]
        public List<NodeLimitsDto>? NodeLimits { get; set; }
        /// <summary>
        /// Nodes1 is a list and Nodes2 a single NodesDto, so the type refers to itself in both
        /// directions, and filling both on connected nodes forms a cycle that
        /// DataContractSerializer can write only with reference preservation.
        /// </summary>
        [DataMember]
        public List<NodesDto>? Nodes1 { get; set; }
        [DataMember]
        public NodesDto? Nodes2 { get; set; }
    }
}

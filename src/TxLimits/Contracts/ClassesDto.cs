/*
 * Carries one class record over a data contract, with its optional parent id and HLevel, its
 * status and audit fields, and optionally its nodes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "Classes", Namespace = "http://privifen.com/TxLimits")]
    public class ClassesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public int? ParentClassId { get; set; }
        [DataMember]
        public short? HLevel { get; set; }
        [DataMember]
        public bool IsHierarchy { get; set; }
        [DataMember]
        public string DimName { get; set; }
        [DataMember]
        public string DimXPath { get; set; }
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
        /// Has no DataMember, so the data contract serializer leaves RowVersion out of the message
        /// and it is null after deserialization.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public List<NodesDto>? Nodes { get; set; }
    }
}

/*
 * Carries one periodicity over a data contract: its unit id and Multiplier, whether it is a single
 * event, the optional First values, its status and optionally its limit periodicities.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "Periodicities", Namespace = "http://privifen.com/TxLimits")]
    public class PeriodicitiesDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Tag { get; set; }
        [DataMember]
        public int PeriodicityUnitId { get; set; }
        [DataMember]
        public int Multiplier { get; set; }
        [DataMember]
        public bool IsSingleEvent { get; set; }
        [DataMember]
        public int? FirstDOW { get; set; }
        [DataMember]
        public int? FirstMOY { get; set; }
        [DataMember]
        public int? FirstDOMOY { get; set; }
        [DataMember]
        public int? FirstDOM { get; set; }
        [DataMember]
        public int? FirstHOD { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// Lacks DataMember, so RowVersion is not part of the serialized contract and is null on
        /// the receiving side.
        /// </summary>
        public byte[] RowVersion { get; set; }
        [DataMember]
        public List<LimitPeriodicitiesDto>? LimitPeriodicities { get; set; }
    }
}

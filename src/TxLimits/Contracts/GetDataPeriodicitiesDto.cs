/*
 * Request contract GetDataPeriodicities with an optional tag and an optional range of period
 * offsets.
 */
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "GetDataPeriodicities", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataPeriodicitiesDto
    {
        /// <summary>
        /// All three members are nullable, so a caller may leave any of them out and it
        /// deserializes as null.
        /// </summary>
        [DataMember]
        public string? Tag { get; set; }
        [DataMember]
        public int? PeriodOffsetFrom { get; set; }
        [DataMember]
        public int? PeriodOffsetTo { get; set; }
    }
}

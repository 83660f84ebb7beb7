/*
 * Carries display settings for a value: short and long prefix and suffix text, a thousands
 * separator flag and a count of decimal places.
 */
using System.Net.Http;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "GetDataPresentmentObjectRes", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataPresentmentObjectResDto
    {
        [DataMember]
        public string ShortPrefix { get; set; }
        [DataMember]
        public string LongPrefix { get; set; }
        [DataMember]
        public string ShortSuffix { get; set; }
        [DataMember]
        public string LongSuffix { get; set; }
        /// <summary>
        /// The property name is also the wire element name, so renaming Use1000Seperator changes
        /// the contract unless the DataMember is given an explicit Name.
        /// </summary>
        [DataMember]
        public bool Use1000Seperator { get; set; }
        [DataMember]
        public int DecimalPlaces { get; set; }
    }
}

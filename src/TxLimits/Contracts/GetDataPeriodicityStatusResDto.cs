/*
 * Holds the status text of a periodicity and is nested in GetDataPeriodicitiesResDto as its
 * PeriodicityStatus member.
 */
using System.Net.Http;
using System.Runtime.Serialization;

namespace TxLimits.Contracts
{
    [DataContract(Name = "GetDataPeriodicityStatusRes", Namespace = "http://privifen.com/TxLimits")]
    public class GetDataPeriodicityStatusResDto
    {
        [DataMember]
        public string Status { get; set; }
    }
}

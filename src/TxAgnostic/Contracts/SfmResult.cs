/*
 * Result contract that gives a behavior tag and its list of Parameter values; Order values 100 and
 * 101 keep the tag first.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
    [DataContract(Name = "SfmResult", Namespace = "http://privifen.com/TxAgnostic")]
    public class SfmResult
    {
        [DataMember(Order = 100)]
        public string BehaviorTag { get; set; }
        [DataMember(Order = 101)]
        public List<Parameter> Parameters { get; set; }
    }
}

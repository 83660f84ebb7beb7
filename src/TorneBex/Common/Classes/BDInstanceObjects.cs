using System;
using System.Runtime.Serialization;

namespace TorneBex.Common.Classes
{
    /// <summary>
    /// A business-day instance of a cut-off, as carried by the BD-instance events.
    /// </summary>
    [DataContract]
    public class BDInstanceObj
    {
        [DataMember]
        public int CutOffId { get; set; }

        [DataMember]
        public DateTime BusinessDay { get; set; }

        [DataMember]
        public decimal BDInstance { get; set; }
    }

    /// <summary>
    /// A generated business-day instance with its own skip flag.
    /// </summary>
    [DataContract]
    public class BDInstanceObjWithSkip : BDInstanceObj
    {
        [DataMember]
        public bool IsSkipped { get; set; }

        [DataMember]
        public string SkipReason { get; set; }
    }

    /// <summary>
    /// A cut-off that was skipped, with the reason.
    /// </summary>
    [DataContract]
    public class SkippedCutOff : BDInstanceObj
    {
        [DataMember]
        public string SkipReason { get; set; }
    }
}

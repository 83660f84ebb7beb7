/*
 * Carries a set of frozen bills as an unwrapped WCF message contract, sending whole Bill objects
 * in BillDetails rather than notification-party summaries.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillsFrozenEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// This has no BsonDateTimeOptions, so a read through the MongoDB driver would return it
        /// with UTC kind.
        /// </summary>
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<BillCore.BillCoreObjects.Bill> BillDetails { get; set; }
    }
}

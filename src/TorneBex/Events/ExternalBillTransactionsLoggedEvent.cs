/*
 * Reports the outcome of logging external bill transactions as an unwrapped WCF message contract:
 * a count of invalid bills and a list of error messages.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class ExternalBillTransactionsLoggedEvent
    {
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        /// This count is held as its own value; nothing here derives it from ErrorMessages or
        /// checks it against that list.
        /// </summary>
        [MessageBodyMember]
        public int NumberOfInvalidBills { get; set; }
        [MessageBodyMember]
        public List<BillCore.BillCoreObjects.ExternalBillTransactionsLoggedEventErrorMessage> ErrorMessages { get; set; }
    }
}

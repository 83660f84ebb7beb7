/*
 * Reports bills that reached their deadline-warning point as an unwrapped WCF message contract. It
 * has the same shape as BillsDeadlineReachedEvent, but its Payees and Payers lists use the
 * warning-specific element types.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillsDeadlineWarningReachedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// Stored as UTC by the MongoDB driver and converted to local time when read back.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// Either list may be empty or null independently of the other; no member links payee
        /// entries to payer entries.
        /// </summary>
        [MessageBodyMember]
        public List<BillCore.BillDeadlineWarningReachedEventPayeesNotificationPartyInfo> Payees { get; set; }
        [MessageBodyMember]
        public List<BillCore.BillDeadlineWarningReachedEventPayersNotificationPartyInfo> Payers { get; set; }
    }
}

/*
 * Reports bills that reached their deadline as an unwrapped WCF message contract. Payee-side and
 * payer-side notification data go in two separate lists of different types, and the body parts are
 * written alphabetically.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillsDeadlineReachedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        /// <summary>
        /// The MongoDB driver returns this date in local time on read, while storing it as UTC.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        /// <summary>
        /// Payees and Payers are independent lists, and nothing here ties their lengths or order to
        /// each other.
        /// </summary>
        [MessageBodyMember]
        public List<BillCore.BillDeadlineReachedEventPayeesNotificationPartyInfo> Payees { get; set; }
        [MessageBodyMember]
        public List<BillCore.BillDeadlineReachedEventPayersNotificationPartyInfo> Payers { get; set; }

    }
}

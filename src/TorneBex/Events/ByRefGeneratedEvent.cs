/*
 * Announces a by-reference payment reference generated for one bill, as an unwrapped WCF message
 * contract. It carries ByRefBillReference and ByRefBillReferenceDisplay together with the
 * remaining amount, currency, due date and overpay flag. Like its siblings, its body parts go out
 * alphabetically because none sets Order.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class ByRefGeneratedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }

        [MessageBodyMember]
        public int BillId { get; set; }
        [MessageBodyMember]
        public string ByRefBillReference { get; set; }
        [MessageBodyMember]
        public string ByRefBillReferenceDisplay { get; set; }

        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
        /// <summary>
        /// Not nullable, so an unset amount is sent as 0 rather than omitted.
        /// </summary>
        [MessageBodyMember]
        public decimal TotalRemainingAmount { get; set; }
        [MessageBodyMember]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// Nullable. When it is set, the MongoDB driver stores it as UTC and returns it in local
        /// time.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Defaults to false when the sender never sets it.
        /// </summary>
        [MessageBodyMember]
        public bool CanOverpay { get; set; }
    }
}

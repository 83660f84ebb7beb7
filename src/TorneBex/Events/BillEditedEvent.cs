/*
 * Describes one bill edit as a WCF message contract, holding the bill's identifiers and payment
 * fields alongside the bill detail before and after the change. With IsWrapped false, each body
 * member sits directly under the message body. No member sets Order, so WCF writes the parts in
 * alphabetical order, not declaration order.
 */
using System;
using System.ServiceModel;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillEditedEvent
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
        /// This has no BsonDateTimeOptions, so if the MongoDB driver persists this type, the date
        /// reads back with the driver's default UTC kind.
        /// </summary>
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }
        [MessageBodyMember]
        public int BillId { get; set; }
        [MessageBodyMember]
        public string BillExternelReference { get; set; }
        [MessageBodyMember]
        public string PaymentTypeName { get; set; }
        [MessageBodyMember]
        public string PaymentCode { get; set; }
        [MessageBodyMember]
        public string CurrencyCode { get; set; }
        [MessageBodyMember]
        public DateTime CreateDate { get; set; }
        [MessageBodyMember]
        public BillCore.BillCoreObjects.BillDetail OldBillDetail { get; set; }
        [MessageBodyMember]
        public BillCore.BillCoreObjects.BillDetail NewBillDetail { get; set; }
        [MessageBodyMember]
        public NotificationPartyInfo PayeeNotificationPartyInfo { get; set; }
    }
}

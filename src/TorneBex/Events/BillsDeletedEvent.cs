/*
 * Reports deleted bills as an unwrapped WCF message contract built from two helper shapes: a
 * per-payee summary with a count of deleted bills, and a per-bill payer record with amounts and a
 * due date. Each helper carries its own NotificationPartyInfo list, so notification targets are
 * held per payee and per bill rather than once for the whole event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class BillsDeletedEvent
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
        [MessageBodyMember]
        public List<BillsDeletedEventPayeeObj> Payees { get; set; }
        [MessageBodyMember]
        public List<BillsDeletedEventPayerObj> Payers { get; set; }
    }

    /// <summary>
    /// This class has no DataContract attribute, so DataContractSerializer handles it as a plain
    /// type and serializes every public read/write property.
    /// </summary>
    public class BillsDeletedEventPayeeObj
    {
        [DataMember]
        public string PayeeName { get; set; }
        /// <summary>
        /// Nullable, so a missing count (null) stays distinct from a count of zero.
        /// </summary>
        [DataMember]
        public int? NumberOfBillsDeleted { get; set; }
        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }
    [DataContractAttribute]
    public class BillsDeletedEventPayerObj
    {
        [DataMember]
        public int BillId { get; set; }
        [DataMember]
        public string PaymentTypeName { get; set; }
        [DataMember]
        public string PayerName { get; set; }
        /// <summary>
        /// NetAmount, TotalRemainingAmount and DueDate are all nullable, so any of them may be
        /// missing from a payer record.
        /// </summary>
        [DataMember]
        public decimal? NetAmount { get; set; }
        [DataMember]
        public decimal? TotalRemainingAmount { get; set; }
        [DataMember]
        public string CurrencyCode { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; } 
        [DataMember]
        public List<NotificationPartyInfo> NotificationPartyInfo { get; set; }
    }
}

/*
 * Records the deletion of a beneficiary as an unwrapped WCF message contract. It carries the same
 * acting-party fields and beneficiary details as SysEvBeneficiaryCreated, so a consumer receives
 * the beneficiary's last known values. No member sets Order, so the parts are written
 * alphabetically.
 */
using System;
using System.ServiceModel;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    [MessageContractAttribute(IsWrapped = false)]
    public class SysEvBeneficiaryDeleted
    {
        [MessageBodyMember]
        public string SysEvId { get; set; }
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        [MessageBodyMember]
        public string ApplicationTag { get; set; }
        [MessageBodyMember]
        public string OrgExternalReference { get; set; }
        [MessageBodyMember]
        public string ActivityTag { get; set; }
        [MessageBodyMember]
        public int UserId { get; set; }
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        /// Stored as UTC by the MongoDB driver and returned as local time on read.
        /// </summary>
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        [MessageBodyMember]
        public DateTime SysEvDate { get; set; }

        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }
        /// <summary>
        /// This string token and SessionBase travel side by side; neither is derived from the other
        /// here.
        /// </summary>
        [MessageBodyMember]
        public string SessionToken { get; set; }


        [MessageBodyMember]
        public int BeneficiaryId { get; set; }
        [MessageBodyMember]
        public string BeneficiaryName { get; set; }
        [MessageBodyMember]
        public string BeneficiaryNickname { get; set; }
        /// <summary>
        /// The spelling is part of both the WCF and the default MongoDB element name, so changing
        /// it breaks existing readers.
        /// </summary>
        [MessageBodyMember]
        public string BeneficaryEmail { get; set; }
        [MessageBodyMember]
        public string BeneficiaryMobilePhoneNumber { get; set; }
        [MessageBodyMember]
        public string BeneficiaryTypeTag { get; set; }
        [MessageBodyMember]
        public string BeneficiaryTypeName { get; set; }
        [MessageBodyMember]
        public string BankName { get; set; }
        [MessageBodyMember]
        public string BankCountryCode { get; set; }
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

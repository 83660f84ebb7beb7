using System;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// System event raised when an insufficient funds is detected
    /// </summary>
    [MessageContract(IsWrapped = false)]


    public class SysEvInsufficientFunds
    {
        /// <summary>
        /// Distributed sessin token
        /// </summary>
        [MessageBodyMember]
        public string SessionToken { get; set; }

        /// <summary>
        /// Session base
        /// </summary>
        [MessageBodyMember]
        public SessionBase SessionBase { get; set; }

        /// <summary>
        /// Request Base
        /// </summary>
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }

        /// <summary>
        /// The application from which this was executed viz-admin/mb/ib/wp
        /// </summary>
        [MessageBodyMember]
        public string ApplicationTag { get; set; }

        /// <summary>
        /// Org External Reference
        /// </summary>
        [MessageBodyMember]
        public string OrgExternalReference { get; set; }

        /// <summary>
        /// Selected activity tag
        /// </summary>
        [MessageBodyMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// User Id
        /// </summary>
        [MessageBodyMember]
        public int UserId { get; set; }

        /// <summary>
        /// Org Id
        /// </summary>
        [MessageBodyMember]
        public int OrgId { get; set; }

        /// <summary>
        /// System event ID
        /// </summary>
        [MessageBodyMember]
        public string SysEvId { get; set; }

        /// <summary>
        /// System event tag
        /// </summary>
        [MessageBodyMember]
        public string SysEvTag { get; set; }

        /// <summary>
        /// Event date/Time
        /// </summary>
        [MessageBodyMember]
        [BsonDateTimeOptions(Kind = DateTimeKind.Local)]
        public DateTime SysEvDate { get; set; }

        /// <summary>
        /// Source FP Number
        /// </summary>
        [MessageBodyMember]
        public string SrcFPNumber { get; set; }

        /// <summary>
        /// Destination FP Number
        /// </summary>
        [MessageBodyMember]
        public string DestFPNumber { get; set; }

        /// <summary>
        /// Beneficiary Id
        /// </summary>
        [MessageBodyMember]
        public int? BeneficiaryId { get; set; }

        /// <summary>
        /// Transfer amount in positive
        /// </summary>
        [MessageBodyMember]
        public decimal TransferAmount { get; set; }

        /// <summary>
        /// Transfer currency
        /// </summary>
        [MessageBodyMember]
        public string TransferCurrency { get; set; }

    }
}

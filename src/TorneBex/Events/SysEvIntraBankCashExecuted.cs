using System;
using System.Linq;
using System.ServiceModel;
using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// System event raised when a cash withdrawal for another customer(intrabank) transaction is executed
    /// </summary>
    [MessageContract(IsWrapped = false)]


    public class SysEvIntraBankCashExecuted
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
        /// Std trasnaction base
        /// </summary>
        [MessageBodyMember]
        public StdBankTxnBase StdBankTxnBase { get; set; }

        /// <summary>
        /// Last transaction action (approve/reject etc)
        /// </summary>
        [MessageBodyMember]
        public TxnAction TxnAction { get; set; }

        /// <summary>
        /// Transaction
        /// </summary>
        [MessageBodyMember]
        public TxnIntraBankCash TxnIntraBankCash { get; set; }

        /// <summary>
        /// Request base
        /// </summary>
        [MessageBodyMember]
        public RequestBase RequestBase { get; set; }
    }
}

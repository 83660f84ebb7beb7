using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;

namespace TorneBex.Events
{
    /// <summary>
    /// Object having details of a transaction approver
    /// </summary>
    [DataContract]
    public class TxnApprovers
    {
        /// <summary>
        /// Approver org id
        /// </summary>   
        [DataMember]
        public int ApproverOrgId { get; set; }

        /// <summary>
        /// Approver user id
        /// </summary>
        [DataMember]
        public int ApproverUserId { get; set; }

        /// <summary>
        /// Approver full name
        /// </summary>
        [DataMember]
        public string ApproverFullName { get; set; }

        /// <summary>
        /// Approver party contact information
        /// </summary>
        [DataMember]
        public List<PartyContactInfo> ApproverPartyContactInfo { get; set; }
    }
}

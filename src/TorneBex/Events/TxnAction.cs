using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace TorneBex.Events
{
    /// <summary>
    /// Transaction action
    /// </summary>
    [DataContract]
    public class TxnAction
    {
        /// <summary>
        /// Action Tag {ev_Submit/ev_approve/ev_reject/ev_expire etc}
        /// </summary>
        [DataMember]
        public string Tag { get; set; }

        /// <summary>
        /// Action name
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// User performed the action
        /// </summary>
        [DataMember]
        public int ActionUserId { get; set; }

        /// <summary>
        /// Action date
        /// </summary>
        [DataMember]
        public DateTime ActionDate { get; set; }

        /// <summary>
        /// Action channel tag {smartphone/windows/weblogin etc}
        /// </summary>
        [DataMember]
        public string ActionChannelTag { get; set; }

        /// <summary>
        /// Action comments
        /// </summary>
        [DataMember]
        public string ActionComments { get; set; }

        /// <summary>
        /// SFM Tag
        /// </summary>
        [DataMember]
        public string SFMTag { get; set; }

        /// <summary>
        /// SFM paaameters to replace placeholders in SFM message
        /// </summary>
        [DataMember]
        public string SFMMessageParams { get; set; }
    }
}

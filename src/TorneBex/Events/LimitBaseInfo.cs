namespace TorneBex.Events
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// Serialized as a data contract with no explicit names or order, so the property names are the
    /// wire names and members are written alphabetically. Renaming a property breaks existing
    /// senders and stored events. RetCode and RetText travel together.
    /// </summary>
    [DataContract]
    public class LimitBaseInfo
    {
        /// <summary>
        /// Language code.
        /// </summary>
        [DataMember]
        public string LanguageCode { get; set; }

        /// <summary>
        /// Activity tag of the activity that is accruing.
        /// </summary>
        [DataMember]
        public string ActivityTag { get; set; }

        /// <summary>
        /// Limit specific values. Values must match a limit context in Limits META entry.
        /// </summary>
        [DataMember]
        public string Context { get; set; }

        /// <summary>
        /// Action to be executed. Values must match a limit action in Limits META entry.
        /// </summary>
        [DataMember]
        public string Action { get; set; }

        /// <summary>
        /// Limit Ticket.
        /// </summary>
        [DataMember]
        public string LimitTicket { get; set; }

        /// <summary>
        /// Dimensions String.
        /// </summary>
        [DataMember]
        public string DimensionsString { get; set; }

        /// <summary>
        /// Return code.
        /// </summary>
        [DataMember]
        public int RetCode { get; set; }

        /// <summary>
        /// Return text.
        /// </summary>
        [DataMember]
        public string RetText { get; set; }
    }
}

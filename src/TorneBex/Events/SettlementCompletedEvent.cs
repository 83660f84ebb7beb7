namespace TorneBex.Events
{
    /// <summary>
    /// This contract keeps the default IsWrapped = true, while the other events in this namespace
    /// set it to false. Its body members therefore sit inside a wrapper element named after the
    /// class, and switching to IsWrapped = false would change the message shape for every receiver.
    /// No body member sets an Order, so WCF writes them alphabetically and the declaration order
    /// here has no effect on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SettlementCompletedEvent
    {
        /// <summary>
        /// Gets or sets the system event identifier.
        /// </summary>
        /// <value>
        /// The system event identifier.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string SysEvId { get; set; }
        /// <summary>
        /// Gets or sets the system event tag.
        /// </summary>
        /// <value>
        /// The system event tag.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string SysEvTag { get; set; }
		/// <summary>
        /// Gets or sets the SysEv date.
        /// </summary>
        /// <value>
        /// The SysEv date.
        /// </value>
        [System.ServiceModel.MessageBodyMember, MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        public System.DateTime SysEvDate { get; set; }
        /// <summary>
        /// Gets or sets the session base.
        /// </summary>
        /// <value>
        /// The session base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public SessionBase SessionBase { get; set; }
        /// <summary>
        /// Gets or sets the request base.
        /// </summary>
        /// <value>
        /// The request base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public RequestBase RequestBase { get; set; }
        /// <summary>
        /// Gets or sets the geography tag.
        /// </summary>
        /// <value>
        /// The geography tag.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string GeographyTag { get; set; }
        /// <summary>
        /// Gets or sets the business day.
        /// </summary>
        /// <value>
        /// The business day.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string BusinessDay { get; set; }

        /// <summary>
        /// Free-form string with no format checked here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember] public string BDInstance { get; set; }
        /// <summary>
        /// Gets or sets the run identifier.
        /// </summary>
        /// <value>
        /// The run identifier.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string RunId { get; set; }
        /// <summary>
        /// Gets or sets the actors.
        /// </summary>
        /// <value>
        /// The actors.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<Accounts.Entities.Actor> Actors { get; set; }

        /// <summary>
        /// Null when the sender sets none, which receivers must tell apart from an empty list.
        /// </summary>
        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<Accounts.Entities.SettlementInstruction> SettlementInstructions { get; set; }

        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<Accounts.Entities.CollectionAdvice> CollectionAdvices { get; set; }
    }
}

namespace TorneBex.Events
{
    /// <summary>
    /// Reports settlement instructions split into those that succeeded and those that failed. With
    /// IsWrapped = false the body members are written directly into the message body, with no
    /// wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SettlementInstructionsPerformedEvent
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
        /// Either list may be null or empty. Nothing here stops one instruction from appearing in
        /// both lists.
        /// </summary>
        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<Accounts.Entities.SuccessfulSettlementInstruction> SuccessfulSettlementInstructions { get; set; }

        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<Accounts.Entities.FailedSettlementInstruction> FailedSettlementInstructions { get; set; }
    }
}

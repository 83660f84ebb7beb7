namespace TorneBex.Events
{
    /// <summary>
    /// Carries the session logs that were read, as a list of SessionObject, plus the usual event
    /// identifiers and context. With IsWrapped = false the body parts sit directly in the message
    /// body.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SysEvSessionLogsRetrieved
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
        /// Sent next to SessionBase. Nothing here ties the token to that object.
        /// </summary>
        [System.ServiceModel.MessageBodyMember] public string SessionToken { get; set; }

        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<SessionObject> Session { get; set; }
    }
}

namespace TorneBex.Events
{
    /// <summary>
    /// Envelope-only event: session, request and system event fields with no payload of its own.
    /// With IsWrapped = false these six body parts sit directly in the message body, in
    /// alphabetical order. SysEvDate is stored by MongoDB as UTC and read back as local time.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class AppCanvasUpdatedEvent
    {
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
        /// Gets or sets the session token.
        /// </summary>
        /// <value>
        /// The session token.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string SessionToken { get; set; }
    }
}

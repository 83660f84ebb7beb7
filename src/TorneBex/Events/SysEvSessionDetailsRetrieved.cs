namespace TorneBex.Events
{
    /// <summary>
    /// Event carrying the session details that were retrieved: user, organisation, device, language
    /// and context. With IsWrapped = false, each property is a separate body part named after
    /// itself and written in alphabetical order, not declaration order. UserId, OrgId and
    /// SessionRequestId are ints that read 0 when never set, and a receiver cannot tell that from a
    /// real 0. SysEvDate is converted to UTC for MongoDB storage and back to local time on read,
    /// keeping only whole milliseconds. The session appears twice, as SessionToken and as
    /// SessionBase, and nothing here keeps them in step. Unlike most events here, it has no
    /// RequestBase.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SysEvSessionDetailsRetrieved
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
        /// Gets or sets the application tag.
        /// </summary>
        /// <value>
        /// The application tag.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string ApplicationTag { get; set; }
        /// <summary>
        /// Gets or sets the organise external reference.
        /// </summary>
        /// <value>
        /// The organise external reference.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string OrgExternalReference { get; set; }
        /// <summary>
        /// Gets or sets the activity tag.
        /// </summary>
        /// <value>
        /// The activity tag.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string ActivityTag { get; set; }
        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public int UserId { get; set; }
        /// <summary>
        /// Gets or sets the org identifier.
        /// </summary>
        /// <value>
        /// The org identifier.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public int OrgId { get; set; }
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
        /// <summary>
        /// Gets or sets the session request identifier.
        /// </summary>
        /// <value>
        /// The session request identifier.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public int SessionRequestId { get; set; }
        /// <summary>
        /// Gets or sets the language code.
        /// </summary>
        /// <value>
        /// The language code.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string LanguageCode { get; set; }
        /// <summary>
        /// Gets or sets the context.
        /// </summary>
        /// <value>
        /// The context.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string Context { get; set; }
        /// <summary>
        /// Gets or sets the device identifier.
        /// </summary>
        /// <value>
        /// The device identifier.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string DeviceIdentifier { get; set; }
        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        /// <value>
        /// The name of the device.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string DeviceName { get; set; }
        /// <summary>
        /// Gets or sets the session base.
        /// </summary>
        /// <value>
        /// The session base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public SessionBase SessionBase { get; set; }
    }
}

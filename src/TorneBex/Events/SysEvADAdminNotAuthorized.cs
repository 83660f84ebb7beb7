namespace TorneBex.Events
{
    /// <summary>
    /// Event carrying ActiveDirectoryUsername together with the usual session, organisation and
    /// event fields. SessionToken and SessionBase both describe the session, and nothing here keeps
    /// them in step. UserId and OrgId are ints, so a missing value reads as 0. The session fields
    /// are listed first, but no member sets an Order, so WCF writes body parts alphabetically and
    /// this layout has no effect on the wire. SysEvDate goes to MongoDB as UTC milliseconds and
    /// returns as local time.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SysEvADAdminNotAuthorized
    {
        /// <summary>
        /// Gets or sets the session token.
        /// </summary>
        /// <value>
        /// The session token.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string SessionToken { get; set; }
        /// <summary>
        /// Gets or sets the session base.
        /// </summary>
        /// <value>
        /// The session base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public SessionBase SessionBase { get; set; }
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
        /// Gets or sets the name of the active directory username.
        /// </summary>
        /// <value>
        /// The name of the active directory username.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string ActiveDirectoryUsername { get; set; }
        /// <summary>
        /// Gets or sets the request base.
        /// </summary>
        /// <value>
        /// The request base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
}

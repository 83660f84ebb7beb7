namespace TorneBex.Events
{
    /// <summary>
    /// Raised for a cache reload. CacheObjectName is a free-form string that nothing here checks.
    /// No body part sets an Order, so parts are written alphabetically: reordering the properties
    /// in this file changes nothing on the wire, but renaming one changes its element name. UserId
    /// and OrgId read 0 when not set. SysEvDate is kept in MongoDB as UTC milliseconds and comes
    /// back as local time, so 08:15:30.9999999 local is read back as 08:15:30.999.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SysEvCacheReloaded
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
        /// Gets or sets the name of the cache object.
        /// </summary>
        /// <value>
        /// The name of the cache object.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string CacheObjectName { get; set; }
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
    }
}

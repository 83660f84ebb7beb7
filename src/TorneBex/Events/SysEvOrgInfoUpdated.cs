namespace TorneBex.Events
{
    /// <summary>
    /// Event for updated organisation information, carried in OrgInfo alongside the numeric OrgId
    /// and OrgExternalReference. These three are independent properties, and nothing here keeps
    /// them describing the same organisation. OrgId reads 0 and the strings read null when the
    /// sender leaves them unset. With IsWrapped = false and no Order, each property is a separate
    /// body part written in alphabetical order. SysEvDate round-trips through MongoDB as UTC and
    /// comes back in local time, so 23:59:59.9995 local keeps only 23:59:59.999.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SysEvOrgInfoUpdated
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
        /// Gets or sets the org information.
        /// </summary>
        /// <value>
        /// The org information.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public BasicOrgInfo OrgInfo { get; set; }
        /// <summary>
        /// Gets or sets the request base.
        /// </summary>
        /// <value>
        /// The request base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public RequestBase RequestBase { get; set; }
    }
}

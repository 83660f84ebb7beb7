namespace TorneBex.Events
{
    /// <summary>
    /// Records the filters of a notification query. FilterNotificationStatus and FilterSysEventTag
    /// are free-form strings that are null when the sender set no value. Nothing here checks them
    /// against known statuses or tags. FilterDateFrom and FilterDateTo cannot be null, so an unset
    /// bound arrives as DateTime.MinValue, and their order is not checked. All three dates are
    /// stored as UTC in MongoDB and read back as local time, with precision cut to milliseconds.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SysEvNotificationsRetrieved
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
        /// Gets or sets the activity tag.
        /// </summary>
        /// <value>
        /// The activity tag.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string ActivityTag { get; set; }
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
        /// Gets or sets the notification status of the filter.
        /// </summary>
        /// <value>
        /// The notification status of the filter.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string FilterNotificationStatus { get; set; }
        /// <summary>
        /// Gets or sets the system tag of the filter event.
        /// </summary>
        /// <value>
        /// The system tag of the filter event.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string FilterSysEventTag { get; set; }
        /// <summary>
        /// Gets or sets the filter date from.
        /// </summary>
        /// <value>
        /// The filter date from.
        /// </value>
        [System.ServiceModel.MessageBodyMember, MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        public System.DateTime FilterDateFrom { get; set; }
        /// <summary>
        /// Gets or sets the filter date to.
        /// </summary>
        /// <value>
        /// The filter date to.
        /// </value>
        [System.ServiceModel.MessageBodyMember, MongoDB.Bson.Serialization.Attributes.BsonDateTimeOptions(Kind = System.DateTimeKind.Local)]
        public System.DateTime FilterDateTo { get; set; }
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

namespace TorneBex.Events
{
    /// <summary>
    /// Carries SRAction and SRBase with two remaining-time counts in whole minutes. The property
    /// AcivityTag keeps that spelling as its wire element name, so renaming it would change the
    /// element that receivers read. RemainingReactionTimeMinutes and RemainingClosingTimeMinutes
    /// are ints with no range check: 90 means one and a half hours, and 0 is also what an unset
    /// value reads. Only SessionToken is carried here, with no SessionBase. SysEvDate is stored in
    /// MongoDB as UTC and read back as local time.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SRReleasedByFullfilmentEvent
    {
        /// <summary>
        /// Gets or sets the session token.
        /// </summary>
        /// <value>
        /// The session token.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string SessionToken { get; set; }
        /// <summary>
        /// Gets or sets the language code.
        /// </summary>
        /// <value>
        /// The language code.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string LanguageCode { get; set; }
        /// <summary>
        /// Gets or sets the acivity tag.
        /// </summary>
        /// <value>
        /// The acivity tag.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public string AcivityTag { get; set; }
        /// <summary>
        /// Gets or sets the remaining reaction time minutes.
        /// </summary>
        /// <value>
        /// The remaining reaction time minutes.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public int RemainingReactionTimeMinutes { get; set; }
        /// <summary>
        /// Gets or sets the remaining closing time minutes.
        /// </summary>
        /// <value>
        /// The remaining closing time minutes.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public int RemainingClosingTimeMinutes { get; set; }
        /// <summary>
        /// Gets or sets the request base.
        /// </summary>
        /// <value>
        /// The request base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public RequestBase RequestBase { get; set; }
        /// <summary>
        /// Gets or sets the sr action.
        /// </summary>
        /// <value>
        /// The sr action.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public SRAction SRAction { get; set; }
        /// <summary>
        /// Gets or sets the sr base.
        /// </summary>
        /// <value>
        /// The sr base.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public SRBase SRBase { get; set; }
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
    }
}

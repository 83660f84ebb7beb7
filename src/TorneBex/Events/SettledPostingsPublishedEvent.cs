namespace TorneBex.Events
{
    /// <summary>
    /// Carries the business day, run identifier and external references of a postings publication,
    /// together with the session and request context. Each member becomes its own body part named
    /// after the property, so renaming a property changes the element name that receivers read.
    /// ExternalReferences is null, not empty, when it was never set.
    /// </summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class SettledPostingsPublishedEvent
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
        /// Free-form string. Nothing here checks its format or that it agrees with BusinessDay and
        /// RunId.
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
        /// Gets or sets the external references.
        /// </summary>
        /// <value>
        /// The external references.
        /// </value>
        [System.ServiceModel.MessageBodyMember] public System.Collections.Generic.List<string> ExternalReferences { get; set; }
    }
}

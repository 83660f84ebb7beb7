namespace TorneBex.Events
{
    /// <summary>
    /// Holds a channel's tag, external reference and name under the Old prefix. The prefix is part
    /// of each element name, so these members do not map onto NewChannelObject's. Each is null when
    /// absent.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class OldChannelObject
    {
        /// <summary>
        /// Gets or sets the old channel tag.
        /// </summary>
        /// <value>
        /// The old channel tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string OldChannelTag { get; set; }
        /// <summary>
        /// Gets or sets the old channel external reference.
        /// </summary>
        /// <value>
        /// The old channel external reference.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string OldChannelExternalReference { get; set; }
        /// <summary>
        /// Gets or sets the name of the old channel.
        /// </summary>
        /// <value>
        /// The name of the old channel.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string OldChannelName { get; set; }
    }
}

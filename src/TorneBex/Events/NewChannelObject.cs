namespace TorneBex.Events
{
    /// <summary>
    /// Holds a channel's tag, external reference and name under the New prefix. The prefix is part
    /// of each element name, so these members do not map onto OldChannelObject's. Each is null when
    /// absent.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class NewChannelObject
    {
        /// <summary>
        /// Gets or sets the new channel tag.
        /// </summary>
        /// <value>
        /// The new channel tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string NewChannelTag { get; set; }
        /// <summary>
        /// Gets or sets the new channel external reference.
        /// </summary>
        /// <value>
        /// The new channel external reference.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string NewChannelExternalReference { get; set; }
        /// <summary>
        /// Gets or sets the name of the new channel.
        /// </summary>
        /// <value>
        /// The name of the new channel.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string NewChannelName { get; set; }
    }
}

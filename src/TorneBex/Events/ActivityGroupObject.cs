namespace TorneBex.Events
{
    /// <summary>
    /// Data contract for an activity group. Only members marked DataMember are serialised. With no
    /// Order set, DataContractSerializer writes them alphabetically, so the declaration order here
    /// does not fix the wire order. The two lists are null when absent from the data, hold plain
    /// strings and have no check for duplicates.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class ActivityGroupObject
    {
        /// <summary>
        /// Gets or sets the activity group tag.
        /// </summary>
        /// <value>
        /// The activity group tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityGroupTag { get; set; }
        /// <summary>
        /// Gets or sets the activity group context.
        /// </summary>
        /// <value>
        /// The activity group context.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityGroupContext { get; set; }
        /// <summary>
        /// Gets or sets the name of the activity group.
        /// </summary>
        /// <value>
        /// The name of the activity group.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ActivityGroupName { get; set; }
        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>
        /// The short description.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ShortDescription { get; set; }
        /// <summary>
        /// Gets or sets the long description.
        /// </summary>
        /// <value>
        /// The long description.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string LongDescription { get; set; }
        /// <summary>
        /// Gets or sets the activity group activities types.
        /// </summary>
        /// <value>
        /// The activity group activities types.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public System.Collections.Generic.List<string> ActivityGroupActivityTypes { get; set; }
        /// <summary>
        /// Gets or sets the activity group activities.
        /// </summary>
        /// <value>
        /// The activity group activities.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public System.Collections.Generic.List<string> ActivityGroupActivities { get; set; }
    }
}

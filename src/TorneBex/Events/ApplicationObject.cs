namespace TorneBex.Events
{
    /// <summary>
    /// Pairs an application tag with its name. Both are null when absent from the data.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class ApplicationObject
    {
        /// <summary>
        /// Gets or sets the application tag.
        /// </summary>
        /// <value>
        /// The application tag.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ApplicationTag { get; set; }
        /// <summary>
        /// Gets or sets the name of the application.
        /// </summary>
        /// <value>
        /// The name of the application.
        /// </value>
        [System.Runtime.Serialization.DataMember]  public string ApplicationName { get; set; }
    }
}

namespace TorneBex.Events
{
    /// <summary>
    /// Four invocation URLs held as plain strings. Nothing here checks that they are well-formed,
    /// or that a secondary is set only alongside its primary. Members are serialised
    /// alphabetically, not in this order.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class AppReleaseObject
    {
        /// <summary>
        /// Gets or sets the primary private invocation URL.
        /// </summary>
        /// <value>
        /// The primary private invocation URL.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string PrimaryPrivateInvocationURL { get; set; }
        /// <summary>
        /// Gets or sets the secondary private invocation URL.
        /// </summary>
        /// <value>
        /// The secondary private invocation URL.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string SecondaryPrivateInvocationURL { get; set; }
        /// <summary>
        /// Gets or sets the primary public invocation URL.
        /// </summary>
        /// <value>
        /// The primary public invocation URL.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string PrimaryPublicInvocationURL { get; set; }
        /// <summary>
        /// Gets or sets the secondary public invocation URL.
        /// </summary>
        /// <value>
        /// The secondary public invocation URL.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string SecondaryPublicInvocationURL { get; set; }
    }
}

namespace TorneBex.Events
{
    /// <summary>
    /// VersionNumber is a string, so comparing versions as text misorders them: "10.0" sorts before
    /// "9.0" ordinally. Members are written alphabetically.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class AppVersionObject
    {
        /// <summary>
        /// Gets or sets the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string VersionNumber { get; set; }
        /// <summary>
        /// Gets or sets the invocation link.
        /// </summary>
        /// <value>
        /// The invocation link.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string InvocationLink { get; set; }
        /// <summary>
        /// Gets or sets the market URL.
        /// </summary>
        /// <value>
        /// The market URL.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string MarketURL { get; set; }
    }
}

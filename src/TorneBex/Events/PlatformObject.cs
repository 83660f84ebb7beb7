namespace TorneBex.Events
{
    /// <summary>
    /// Platform tag, name and market URL as plain strings, each null when absent. MarketURL is not
    /// checked as a URL. Members are serialised in alphabetical order.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class PlatformObject
    {
        /// <summary>
        /// Gets or sets the platform tag.
        /// </summary>
        /// <value>
        /// The platform tag.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string PlatformTag { get; set; }
        /// <summary>
        /// Gets or sets the market URL.
        /// </summary>
        /// <value>
        /// The market URL.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string MarketURL { get; set; }
        /// <summary>
        /// Gets or sets the name of the platform.
        /// </summary>
        /// <value>
        /// The name of the platform.
        /// </value>
        [System.Runtime.Serialization.DataMember] public string PlatformName { get; set; }
    }
}
